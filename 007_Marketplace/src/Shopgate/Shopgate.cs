/*
 * Defines RequestResult, which pairs a message with a success flag, both fixed when the object is
 * created.
 */
using Draderel.Common;
using Draderel.Common.Interfaces;
using Draderel.Common.Db;
using Draderel.Addon.Shopgate;
using Draderel.Common.Settings;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Marketplace.Shopgate;
using Marketplace.Shopgate.Response;

namespace Draderel.Marketplace.Shopgate
{
	internal class RequestResult
	{
		private string _msg;
		private bool _success;
		public string Message 
		{ 
			get
			{
				return _msg;
			}
			private set
			{
				_msg = value;
			}
		}
		public bool Success 
		{ 
			get
			{
				return _success;
			}
			private set
			{
				_success = value;
			}
		}

		/// <summary>
		/// The setters are private, so only this constructor can set both values.
		/// </summary>
		public RequestResult(string msg, bool success)
		{
			Message = msg;
			Success = success;
		}
	}
}

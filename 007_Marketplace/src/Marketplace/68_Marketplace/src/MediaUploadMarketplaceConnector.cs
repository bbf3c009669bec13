/*
 * Turns article requests into picture upload tasks for a marketplace and registers them in one of
 * two upload maps: add requests go to one, while set, quick-set and delete requests share the
 * other. For each request, RequestArtikel resets the picture, marks it as a dummy, blanks the
 * article fields, builds the tasks and starts one-shot timers. Each timer moves its task to
 * Filling, fills its file, then after the setup span moves it to PrepareUpload. OnCreate must run
 * first, because it loads the template that every request is looked up in. Finish later decides
 * whether the task is processed or should be queued again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Draderel.Common;
using Draderel.Common.Exchange;
using Draderel.Common.Upload;
using Draderel.Interface;
using Timer = System.Timers.Timer;

namespace Draderel.Marketplace
{
	public abstract class MediaUploadMarketplaceConnector: BatchMarketplaceConnector
	{
		protected MediaUploadMarketplaceConnector(Common.Database.Unicorn.UShop shop) : base(shop) { }
		/// <summary>
		/// Upload map filled only by AddArtikel; Finish processes it after the set map.
		/// </summary>
		private readonly UploadMap add = new UploadMap();
		private readonly UploadMap set = new UploadMap();
		private Template template;
		private bool allowDummyPictures;

		public override void OnCreate()
		{
			base.OnCreate();
			template = Template.DeserializeFromFile(Settings.Instance.Marketplace.Connector.TemplateFile);
			allowDummyPictures = Settings.Instance.GetFromCommon<bool>("AllowDummyPictures");
		}

		public override void AddArtikel(List<ResultTask<Artikel>> artikelList)
		{
			RequestArtikel(artikelList, add);
		}

		public override void SetArtikel(List<ResultTask<Artikel>> artikelList)
		{
			RequestArtikel(artikelList, set);
		}

		public override void SetArtikelQuick(List<ResultTask<Artikel>> artikelList)
		{
			RequestArtikel(artikelList, set);
		}

		public override void DeleteArtikel(List<ResultTask<Artikel>> artikelList)
		{
			RequestArtikel(artikelList, set);
		}

		/// <summary>
		/// Tasks are added to the map straight away, before their timers fire, so the map holds
		/// them with their initial status while filling is still pending.
		/// </summary>
		private void RequestArtikel(List<ResultTask<Artikel>> artikelList, UploadMap map)
		{
			List<MediaUploadRequest> requestList = MapToRequest(artikelList);

			foreach (MediaUploadRequest request in requestList)
			{
				// This local hides the field of the same name, so inside this loop "set" means the
				// marketplace entry, not the upload map. Names in AMarketplace win over
				// BMarketplace; a name found in neither makes First throw
				// InvalidOperationException.
				MarketplaceSet set = template.AMarketplace.FirstOrDefault((a) => request.Name == a.Name) ?? template.BMarketplace.First((a) => request.Name == a.Name);
				UploadTask upload = request.ToUploadTask(set);

				// ResetBild must come before SetDummyBild, because reset sets DefaultPictureUrl
				// false, QualityOk true and LocalSourcePath null, and SetDummyBild then overwrites
				// those three (e.g. to true, allowDummyPictures and "-").
				ResetBild(request.Bild);
				RestoreVakoArtikel(request.VakoArtikel);
				SetDummyBild(request.Bild);
				ClearVakoArtikel(request.VakoArtikel);
				var uploadTaskBild = CreateBildUploadTask(request.Bild);
				var uploadTaskArtikel = CreateUploadTask(request.VakoArtikel);

				upload.RemoteConfig.Bild = uploadTaskBild;
				upload.RemoteConfig.Config.Bilddatei = uploadTaskBild.Configuration.Bilddatei.Upload;
				upload.RemoteConfig.Config.Textdatei = uploadTaskBild.Configuration.Textdatei.Upload;
				upload.RemoteConfig.VakoArtikel = uploadTaskArtikel;
				upload.RemoteConfig.Name = request.Name;

				// Created here but only given an interval and started inside the main timer's
				// handler, once filling has finished.
				Timer father = new Timer();
				father.AutoReset = false;

				if (request.Und.Count > 0)
				{
					foreach (var b in request.Und)
					{
						ResetBild(b);
						SetDummyBild(b);
						var taskBuBild = CreateBildUploadTask(b);

						UploadTask sub = new UploadTask(upload.RemoteConfig.Config, set, CreateUploadTask(request.VakoArtikel), null, null, Status.Temporary);
						sub.RemoteConfig.Bild = taskBuBild;
						sub.RemoteConfig.Config.Bilddatei = taskBuBild.LocalConfig.Bilddatei.Source;
						sub.RemoteConfig.Config.Textdatei = taskBuBild.LocalConfig.Textdatei.Source;
						sub.RemoteConfig.Name = null;
						sub.RemoteConfig.Komplett = false;
						upload.RemoteConfig.UndTask.Add(sub);

						// Uploaden starten
						Timer t = new Timer();
						t.AutoReset = false;
						// Each sub task gets its own one-shot timer that fires one millisecond
						// after the main task's first timer. The handlers run on thread-pool
						// threads, so several FillFile calls can overlap.
						t.Interval = this.settings.Edga + 1;

						Timer subFather = new Timer();
						subFather.AutoReset = false;

						t.Elapsed += (s, a) =>
						{
							sub.Status = Status.Filling;
							FillFile(sub);
							t.Close();
							// SetupTimeSpan is read when the timer fires, not when the request is
							// made, so a settings change in between takes effect; the +1 keeps the
							// interval above zero when the setting is 0.
							subFather.Interval = Settings.Instance.GetFromMarketplaceSettings<int>("SetupTimeSpan") + 1;
							subFather.Elapsed += (sender, e) =>
							{
								sub.Status = Status.PrepareUpload;
								subFather.Close();
							};
							subFather.Start();
						};
						t.Start();
					}
				}

				// Uploaden starten
				{
					Timer t = new Timer();
					t.AutoReset = false;
					t.Interval = this.settings.Edga;

					t.Elapsed += (s, a) =>
					{
						upload.Status = Status.Filling;
						FillFile(upload);
						t.Close();
						// Second stage: after filling, the task waits the setup span plus one
						// millisecond before it becomes PrepareUpload.
						father.Interval = Settings.Instance.GetFromMarketplaceSettings<int>("SetupTimeSpan") + 1;
						father.Elapsed += (sender, e) =>
						{
							upload.Status = Status.PrepareUpload;
							father.Close();
						};
						father.Start();
					};
					t.Start();
				}

				map.AddUpload(upload);
			}
		}

		public override void Finish()
		{
			bool finished = false;

			// CheckUploads returns true and UploadFinishedArtikel leaves the flag untouched, so
			// whether the task counts as finished here rests on what a CustomFinish override sets.
			DoTransmissionSuccess();
			if (CheckUploads())
			{
				UploadFinishedArtikel(ref finished, set);
				UploadFinishedArtikel(ref finished, add);

				CustomFinish(ref finished);
			}

			if (finished)
			{
				Task.Completed = DateTime.Now;
				// LastGoodTransmission only moves forward; an earlier or null value is replaced by
				// the completion time.
				if (Task.LastGoodTransmission == null || Task.LastGoodTransmission < Task.Completed)
				{
					Task.LastGoodTransmission = Task.Completed;
				}

				Task.Processed = true;
			}
			else
			{
				// Blocks the calling thread before counting the attempt. With
				// MaxReadFinishedAttempts 3, the task is queued again on the fourth unfinished
				// call (4 > 3). The counter is not reset here, so every further unfinished call
				// queues it again.
				Thread.Sleep(settings.ReadFinishedInterval);
				finishedReadWithoutUploadStatusRequestsCount++;
				if (finishedReadWithoutUploadStatusRequestsCount > settings.MaxReadFinishedAttempts)
				{
					// Task erneut einreihen
					requestQueueing();
				}
			}
		}

		public override void OnArtikelFinished()
		{
		}

		private bool CheckUploads()
		{
			// ab RC 2.0 ist eine Abfrage nicht mehr notwendig, da die Uploads handisch gestartet werden.
			// Bei Uploadfehlern sollten diese manuell über die Oberfläche gelöscht werden

			return true;
		}

		/// <summary>
		/// Hook for subclasses; the base leaves the flag as it is.
		/// </summary>
		private void UploadFinishedArtikel(ref bool finished, UploadMap map)
		{
		}
		
		private static List<ResultTask<Artikel>> GetFinishedArtikel(UploadMap map)
		{
			return null;
		}
		
		protected virtual void CustomFinish(ref bool finished)
		{
			
		}

		private void ResetBild(ArtikelBild b)
		{
			b.DefaultPictureUrl = false;
			b.ErrorCode = null;
			b.ErrorMessage = null;
			b.FileExists = false;
			b.FileSize = 0;
			b.LocalSourcePath = null;
			b.Modified = false;
			b.QualityOk = true;
			b.RemoteFile = null;
			// Tick zero, the same value as DateTime.MinValue.
			b.RemoteFileLastModified = new DateTime(0L);
			b.RemoteFileSize = 0L;
			b.RemotePath = null;
			b.Und = false;
			b.udla = 0L;
		}

		private void RestoreVakoArtikel(VakoArtikel vakoArtikel)
		{
			vakoArtikel.A = vakoArtikel.Av;
			vakoArtikel.B = vakoArtikel.Bv;
			vakoArtikel.C = vakoArtikel.Cv;
			vakoArtikel.D = vakoArtikel.Dv;
			vakoArtikel.E = vakoArtikel.Ev;
			vakoArtikel.F = vakoArtikel.Fv;
			vakoArtikel.G = vakoArtikel.Gv;
			vakoArtikel.H = vakoArtikel.Hv;
			vakoArtikel.I = vakoArtikel.Iv;
			vakoArtikel.J = vakoArtikel.Jv;
			vakoArtikel.K = vakoArtikel.Kv;
			vakoArtikel.L = vakoArtikel.Lv;
			vakoArtikel.M = vakoArtikel.Mv;
			vakoArtikel.N = vakoArtikel.Nv;
			vakoArtikel.O = vakoArtikel.Ov;
			vakoArtikel.P = vakoArtikel.Pv;
			vakoArtikel.Q = vakoArtikel.Qv;
			vakoArtikel.R = vakoArtikel.Rv;
			vakoArtikel.S = vakoArtikel.Sv;
			vakoArtikel.A2 = vakoArtikel.A2v;
			vakoArtikel.B2 = vakoArtikel.B2v;
			vakoArtikel.C2 = vakoArtikel.C2v;
			vakoArtikel.D2 = vakoArtikel.D2v;
			vakoArtikel.E2 = vakoArtikel.E2v;
			vakoArtikel.F2 = vakoArtikel.F2v;
			vakoArtikel.G2 = vakoArtikel.G2v;
			vakoArtikel.H2 = vakoArtikel.H2v;
			vakoArtikel.I2 = vakoArtikel.I2v;
			vakoArtikel.J2 = vakoArtikel.J2v;
			vakoArtikel.K2 = vakoArtikel.K2v;
			vakoArtikel.L2 = vakoArtikel.L2v;
			vakoArtikel.M2 = vakoArtikel.M2v;
			vakoArtikel.N2 = vakoArtikel.N2v;
			vakoArtikel.O2 = vakoArtikel.O2v;
			vakoArtikel.P2 = vakoArtikel.P2v;
			vakoArtikel.Q2 = vakoArtikel.Q2v;
			vakoArtikel.R2 = vakoArtikel.R2v;
			vakoArtikel.S2 = vakoArtikel.S2v;
			vakoArtikel.T2 = vakoArtikel.T2v;
			vakoArtikel.U2 = vakoArtikel.U2v;
			vakoArtikel.V2 = vakoArtikel.V2v;
			vakoArtikel.W2 = vakoArtikel.W2v;
			vakoArtikel.X2 = vakoArtikel.X2v;
			vakoArtikel.Y2 = vakoArtikel.Y2v;
			vakoArtikel.Z2 = vakoArtikel.Z2v;
			vakoArtikel.AbB = vakoArtikel.AbBv;
			vakoArtikel.VerkaufspreisNetto = vakoArtikel.VerkaufspreisNettoOriginal;
			vakoArtikel.VerkaufspreisBrutto = vakoArtikel.VerkaufspreisBruttoOriginal;
			vakoArtikel.ArtikelPfadmedlatene = vakoArtikel.ArtikelPfadmedlateneOriginal;
		}

		/// <summary>
		/// QualityOk follows the AllowDummyPictures setting, so dummy pictures only pass the
		/// quality check when that setting is on.
		/// </summary>
		private void SetDummyBild(ArtikelBild b)
		{
			b.DefaultPictureUrl = true;
			b.LocalSourcePath = "-";
			b.QualityOk = allowDummyPictures;
		}

		private void ClearVakoArtikel(VakoArtikel vakoArtikel)
		{
			vakoArtikel.A = "-";
			vakoArtikel.B = "-";
			vakoArtikel.C = "-";
			vakoArtikel.D = "-";
			vakoArtikel.E = "-";
			vakoArtikel.F = "-";
			vakoArtikel.G = "-";
			vakoArtikel.H = "-";
			vakoArtikel.I = "-";
			vakoArtikel.J = "-";
			vakoArtikel.K = "-";
			vakoArtikel.L = "-";
			vakoArtikel.M = "-";
			vakoArtikel.N = "-";
			vakoArtikel.O = "-";
			vakoArtikel.P = "-";
			vakoArtikel.Q = "-";
			vakoArtikel.R = "-";
			vakoArtikel.S = "-";
			vakoArtikel.A2 = "-";
			vakoArtikel.B2 = "-";
			vakoArtikel.C2 = "-";
			vakoArtikel.D2 = null;
			vakoArtikel.E2 = null;
			vakoArtikel.F2 = null;
			vakoArtikel.G2 = null;
			vakoArtikel.H2 = null;
			vakoArtikel.I2 = null;
			vakoArtikel.J2 = null;
			vakoArtikel.K2 = null;
			vakoArtikel.L2 = null;
			vakoArtikel.M2 = null;
			vakoArtikel.N2 = null;
			vakoArtikel.O2 = null;
			vakoArtikel.P2 = null;
			vakoArtikel.Q2 = null;
			vakoArtikel.R2 = null;
			vakoArtikel.S2 = null;
			vakoArtikel.T2 = null;
			vakoArtikel.U2 = null;
			vakoArtikel.V2 = null;
			vakoArtikel.W2 = null;
			vakoArtikel.X2 = null;
			vakoArtikel.Y2 = null;
			vakoArtikel.Z2 = null;
			vakoArtikel.AbB = null;
			vakoArtikel.VerkaufspreisNetto = 0.0f;
			vakoArtikel.VerkaufspreisBrutto = 0.0f;
			vakoArtikel.ArtikelPfadmedlatene = 0.0f;
		}

		private ArtikelBildUploadTask CreateBildUploadTask(ArtikelBild artikelBild)
		{
			ArtikelBildUploadTask taskBild = new ArtikelBildUploadTask(artikelBild, Settings.Instance.Marketplace.Connector.UploadFolder);
			// Each completed action on either picture task bumps the task counter, so one request
			// can add more than one to it.
			taskBild.OnActionComplete = (completedBild) =>
			{
				Task.IncrementCounter();
			};
			taskBild.ArtikelBild = artikelBild;

			// Single requires exactly one entry in UndBild other than the picture itself; zero or
			// several make it throw.
			ArtikelBild buArtikelBild = artikelBild.UndBild.Single(u => u != artikelBild);
			ArtikelBildUploadTask taskBuBild = new ArtikelBildUploadTask(buArtikelBild, Settings.Instance.Marketplace.Connector.UploadFolder);
			taskBuBild.OnActionComplete = (completedBild) =>
			{
				Task.IncrementCounter();
			};
			taskBuBild.ArtikelBild = buArtikelBild;

			// The companion task is chained to the main one and is not offered to all channels.
			taskBild.UploadDoneTask = taskBuBild;
			taskBuBild.AvailableForAllChannel = false;

			// Removing and adding again moves the companion to the end of UndBild. Only the
			// companion stays channel-included, and it takes over the main picture's SKU.
			artikelBild.UndBild.Remove(buArtikelBild);
			artikelBild.ChannelIncluded = false;
			buArtikelBild.SKU = artikelBild.SKU;
			artikelBild.UndBild.Add(buArtikelBild);
			buArtikelBild.ChannelIncluded = true;

			return taskBild;
		}

		/// <summary>
		/// Unlike CreateBildUploadTask, this builds a single task with no companion and leaves
		/// UndBild unchanged.
		/// </summary>
		private ArtikelBildUploadTask CreateUploadTask(ArtikelBild artikelBild)
		{
			ArtikelBildUploadTask taskBuBild = new ArtikelBildUploadTask(artikelBild, Settings.Instance.Marketplace.Connector.UploadFolder);
			taskBuBild.OnActionComplete = (completedBild) =>
			{
				Task.IncrementCounter();
			};
			taskBuBild.ArtikelBild = artikelBild;

			return taskBuBild;
		}
	}
}

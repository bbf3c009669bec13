/*
 * Groups category and product deletions under one "deletions" element. Each list entry is written
 * as a repeated sibling element with no wrapper. A list left at its null default writes nothing,
 * so a caller fills only the lists it needs.
 */
using System;
using System.Collections.Generic;

namespace Draderel.Marketplace.MeinPaket.Comunication
{
	[System.Xml.Serialization.XmlType(TypeName = "deletions")]
	public class Deletions
	{
		#region categoryDeletions
		/// <summary>
		/// Eine CategorieDeletion >> "categoryDeletion"
		/// >> Array
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "categoryDeletion")]
		public List<CategoryDeletion> CategoryDeletions { get; set; } = null;
		#endregion

		#region ProductDeletions
		/// <summary>
		/// Eine ProductDeletion >> "productDeletion"
		/// >> Array
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "productDeletion")]
		public List<ProductDeletion> ProductDeletion { get; set; } = null;
		#endregion
	}
}

/*
 * Concrete category collection that adds only constructors and inherits all behaviour from
 * CategoryCollectionBase.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data.Common;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.DataAccess;
using DataFactory = Welririx.Core.Data.DataAccess.DataFactory;
using Welririx.Core.Attributes;
using Welririx.Core.Snippets;




namespace Welririx.Core.Snippets
{
	[System.Serializable()]
	public class CategoryCollection : CategoryCollectionBase, ICategoryCollection
    {
		#region Constructors
		
		public CategoryCollection() : base(){}
		/// <summary>
		/// Passes serialization info to the base so a serialized collection can be rebuilt.
		/// </summary>
		public CategoryCollection(SerializationInfo info, StreamingContext context):base(info, context){}

		#endregion 
    }
}

using System.Collections.Generic;

namespace Welririx.Core.Data
{
	/// <summary>
	/// The kind of data a table holds.
	/// </summary>
	public enum TableType
	{
		Structural,
		System
	}

	/// <summary>
	/// Describes one database table: its names, its columns in their order, and its key.
	/// </summary>
	public class SchemaTable
	{
		public string Name;
		public string Owner;
		public string CommonID;
		public string ProductFamily;
		public bool HasNullRec;
		public string Moniker;
		public TableType TableType;
		public Dictionary<string, SchemaColumn> Columns = new Dictionary<string, SchemaColumn>();
		public List<string> PrimaryKeyColl = new List<string>();

		/// <summary>
		/// The column whose CommonID is commonID, or null.
		/// </summary>
		public SchemaColumn FindByCommonID(string commonID)
		{
			foreach (SchemaColumn oColumn in Columns.Values)
			{
				if (oColumn.CommonID == commonID)
					return oColumn;
			}
			return null;
		}
	}

	/// <summary>
	/// Describes one column of a SchemaTable. DataType is I (int), V or N (string) or T (DateTime).
	/// </summary>
	public class SchemaColumn
	{
		public string Name;
		public string CommonID;
		public string DataType;
		public SchemaTable ParentObject;
		public short Length;
		public int UseSearchOrder;
		public int ShowSearchOrder;
		public string DefaultValue;
		public bool HasCheckConstraint;
		public string Key;
		public string RefTable;
		public string FKey;
		public string FKeyAsCommonID;
		public string FKeyColName;
	}
}

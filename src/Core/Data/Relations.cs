using System.Collections.Generic;

namespace Welririx.Core.Data
{
	/// <summary>
	/// One column of a table, such as a key column of a component.
	/// </summary>
	public class DBRef
	{
		private readonly string m_sTableName;
		private readonly string m_sColumnName;

		public DBRef(string tableName, string columnName)
		{
			m_sTableName = tableName;
			m_sColumnName = columnName;
		}

		public string TableName { get { return m_sTableName; } }

		public string ColumnName { get { return m_sColumnName; } }
	}

	/// <summary>
	/// Links a column of a table to the key column of the parent table it refers to.
	/// </summary>
	public class DBParentLinkage
	{
		private readonly string m_sColumnName;
		private readonly string m_sParentColumnName;
		private readonly string m_sParentTableName;

		public DBParentLinkage(string columnName, string parentColumnName, string parentTableName)
		{
			m_sColumnName = columnName;
			m_sParentColumnName = parentColumnName;
			m_sParentTableName = parentTableName;
		}

		public string ColumnName { get { return m_sColumnName; } }

		public string ParentColumnName { get { return m_sParentColumnName; } }

		public string ParentTableName { get { return m_sParentTableName; } }
	}

	/// <summary>
	/// A foreign key relationship between two tables.
	/// </summary>
	public class CRelation
	{
		public string Name;
		public string FromProdFamAndTable;
		public string FromKey;
		public string ToProdFamAndTable;
		public string ToKey;
		public string CommonID;
	}

	/// <summary>
	/// A pool of resources kept under their names.
	/// </summary>
	public class ResourcePool : Dictionary<string, object>
	{
	}

	/// <summary>
	/// A pool of CRelations kept under their names.
	/// </summary>
	public class RelationPool : ResourcePool
	{
	}
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Runtime.Serialization;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>
	/// A list of components of the class ChildMoniker names, loaded from its table.
	/// </summary>
	public abstract class ComponentCollection : Component, IEnumerable<Component>
	{
		private readonly List<Component> m_oItems = new List<Component>();

		protected ComponentCollection() : base()
		{
		}

		protected ComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The full name of the class of the items.
		/// </summary>
		protected abstract string ChildMoniker { get; }

		public int Count
		{
			get { return m_oItems.Count; }
		}

		public Component this[int index]
		{
			get { return m_oItems[index]; }
		}

		/// <summary>
		/// Replaces the items with the records of the table that match every operative, as loaded,
		/// clean items in key order; no match gives no item and Success.
		/// </summary>
		/// <exception cref="Welririx.Core.Logging.LogException">The database cannot be read.</exception>
		public Result Load(DBOperativeCollection operatives)
		{
			SchemaTable oTable;
			GetTheSchemaTable(out oTable);
			List<object> aoValues = new List<object>();
			List<string> asConditions = new List<string>();
			foreach (IDOperativeByCommonID oOperative in operatives)
			{
				SchemaColumn oColumn = oOperative.GetColumn(oTable);
				if (oColumn == null)
					return new Result(UnknownColumn, ResultSeverity.Error, "An operative names no column of " + oTable.Name + ".");
				asConditions.Add(oColumn.Name + " = " + Parameter(aoValues, oOperative.Value));
			}
			string sSql = SelectSql(oTable) + (asConditions.Count > 0 ? " WHERE " + string.Join(" AND ", asConditions) : "")
				+ " ORDER BY " + string.Join(", ", oTable.PrimaryKeyColl);
			Type oItemType = Type.GetType(ChildMoniker, true);
			m_oItems.Clear();
			Run(sSql, aoValues, oCommand =>
			{
				using (DbDataReader oReader = oCommand.ExecuteReader())
				{
					while (oReader.Read())
					{
						Component oItem = (Component)Activator.CreateInstance(oItemType);
						oItem.Fill(oReader, oTable);
						m_oItems.Add(oItem);
					}
				}
				return m_oItems.Count;
			});
			return Result.Success;
		}

		public IEnumerator<Component> GetEnumerator()
		{
			return m_oItems.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}

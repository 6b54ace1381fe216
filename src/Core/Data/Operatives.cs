using System.Collections.Generic;

namespace Welririx.Core.Data
{
	/// <summary>
	/// The conditions a collection load must meet, every one of them.
	/// </summary>
	public class DBOperativeCollection : List<IDOperativeByCommonID>
	{
	}

	/// <summary>
	/// A condition "column = value", the column named by its common IDs: ("Core.Snippets",
	/// "Snippet.Category", 3) means SNIPPET.CATEGORY = 3.
	/// </summary>
	public class IDOperativeByCommonID
	{
		private readonly string m_sProductFamily;
		private readonly string m_sCommonIDs;
		private readonly object m_oValue;

		public IDOperativeByCommonID(string productFamily, string commonIDs, object value)
		{
			m_sProductFamily = productFamily;
			m_sCommonIDs = commonIDs;
			m_oValue = value;
		}

		public object Value { get { return m_oValue; } }

		/// <summary>
		/// Finds the column this condition names in table; null where the product family, the
		/// table's common ID or the column's common ID does not match.
		/// </summary>
		public SchemaColumn GetColumn(SchemaTable table)
		{
			string[] asIDs = m_sCommonIDs.Split('.');
			if (asIDs.Length != 2 || m_sProductFamily != table.ProductFamily || asIDs[0] != table.CommonID)
				return null;
			return table.FindByCommonID(asIDs[1]);
		}
	}
}

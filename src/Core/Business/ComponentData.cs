namespace Welririx.Core.Business
{
	/// <summary>
	/// The null and dirty flags of a component's columns.
	/// </summary>
	public interface IComponentData
	{
		bool IsNull(string name);

		bool IsDirty(string name);

		/// <summary>
		/// Marks every column null and clean.
		/// </summary>
		void Reset();

		/// <summary>
		/// Marks every column clean.
		/// </summary>
		void ClearDirty();
	}

	/// <summary>
	/// Base of a component's data store: the generated class holds the column values as fields
	/// and finds a column's flags through GetColumnIndex.
	/// </summary>
	public abstract class ComponentData<T> : IComponentData where T : ComponentData<T>
	{
		private readonly bool[] m_abNull;
		private readonly bool[] m_abDirty;

		protected ComponentData(int columnCount)
		{
			m_abNull = new bool[columnCount];
			m_abDirty = new bool[columnCount];
			Reset();
		}

		/// <summary>
		/// The index of the column name, or -1 for a name that is no column.
		/// </summary>
		public abstract int GetColumnIndex(string name);

		protected abstract void Copy(T from, T to);

		public void SetNull(string name)
		{
			SetFlag(m_abNull, name, true);
		}

		public void SetNotNull(string name)
		{
			SetFlag(m_abNull, name, false);
		}

		public void SetDirty(string name)
		{
			SetFlag(m_abDirty, name, true);
		}

		public bool IsNull(string name)
		{
			int iIndex = GetColumnIndex(name);
			return iIndex < 0 || m_abNull[iIndex];
		}

		public bool IsDirty(string name)
		{
			int iIndex = GetColumnIndex(name);
			return iIndex >= 0 && m_abDirty[iIndex];
		}

		public void Reset()
		{
			System.Array.Fill(m_abNull, true);
			ClearDirty();
		}

		public void ClearDirty()
		{
			System.Array.Fill(m_abDirty, false);
		}

		private void SetFlag(bool[] abFlags, string name, bool value)
		{
			int iIndex = GetColumnIndex(name);
			if (iIndex >= 0)
				abFlags[iIndex] = value;
		}
	}
}

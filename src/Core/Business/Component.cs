using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Globalization;
using System.Resources;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Data.DataAccess;
using Welririx.Core.Logging;

namespace Welririx.Core.Business
{
	/// <summary>
	/// Base of every component: one record of a table, held in the data store of the generated
	/// class, loaded by its key and written back in the component's own transaction.
	/// </summary>
	public abstract class Component : IComponent, IReadOnlyComponent, INotifyPropertyChanged, IDisposable, IXmlSerializable
	{
		#region Codes
		internal const long RecordNotFound = 30L;
		internal const long DatabaseError = 31L;
		internal const long UnknownColumn = 32L;
		internal const long KeyRequired = 33L;
		internal const long NoTransaction = 34L;
		#endregion

		private static readonly ResourceManager m_oResources = new ResourceManager("Welririx.Core.Resources", typeof(Component).Assembly);

		protected string m_sTableName;
		private readonly List<DBRef> m_oKeyColumns = new List<DBRef>();
		private readonly List<DBParentLinkage> m_oParentLinkages = new List<DBParentLinkage>();
		private readonly Dictionary<string, IComponent> m_oChildren = new Dictionary<string, IComponent>();
		private Component m_oHolder;
		private bool m_bLoaded;
		private bool m_bValid;
		private bool m_bValidating;
		// Set while values move between the data store and a stored record or XML: no auto-load then.
		private bool m_bLoading;
		private DbConnection m_oConnection;
		private DbTransaction m_oTransaction;
		private string m_sTransactionName;

		public event PropertyChangedEventHandler PropertyChanged;

		protected Component()
		{
		}

		protected Component(SerializationInfo info, StreamingContext context) : this()
		{
		}

		#region State
		protected List<DBRef> KeyColumns
		{
			get { return m_oKeyColumns; }
		}

		protected List<DBParentLinkage> ParentLinkages
		{
			get { return m_oParentLinkages; }
		}

		public abstract string SystemLicense { get; }

		public abstract IComponentData UnderlyingDataStore { get; }

		/// <summary>
		/// True when the values are those of the stored record.
		/// </summary>
		public bool IsLoaded
		{
			get { return m_bLoaded; }
			protected set { m_bLoaded = value; }
		}

		/// <summary>
		/// True when the last validation passed and no key changed since.
		/// </summary>
		public bool IsValid
		{
			get { return m_bValid; }
			protected set { m_bValid = value; }
		}

		/// <summary>
		/// True while Add or Update validates.
		/// </summary>
		protected bool IsValidating
		{
			get { return m_bValidating; }
		}

		/// <summary>
		/// Only a table whose schema has HasNullRec has a null record: the one with no key.
		/// </summary>
		public bool IsNullRec
		{
			get { return Schema.HasNullRec && !CheckRequiredIDs().IsSuccess; }
		}

		/// <summary>
		/// These tables carry no effective dates, so every record is effective.
		/// </summary>
		public bool IsEffective
		{
			get { return true; }
		}

		private SchemaTable Schema
		{
			get
			{
				SchemaTable oTable;
				GetTheSchemaTable(out oTable);
				return oTable;
			}
		}

		public static bool IsEmptyValue(object value)
		{
			return value == null || "".Equals(value) || 0.Equals(value) || DateTime.MinValue.Equals(value);
		}

		public bool IsNull(string column)
		{
			return UnderlyingDataStore.IsNull(column);
		}

		public bool IsDirty(string column)
		{
			return UnderlyingDataStore.IsDirty(column);
		}

		/// <summary>
		/// Marks every column null and clean; the generated classes set the values first.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			UnderlyingDataStore.Reset();
		}

		public virtual object GetDataValue(string name)
		{
			return null;
		}

		public virtual Result SetDataValue(string name, object value)
		{
			return new Result(UnknownColumn, ResultSeverity.Error, m_sTableName + " has no column " + name + ".");
		}

		protected void InternalOnPropertyChanged(string column, object value)
		{
			PropertyChangedEventHandler oHandler = PropertyChanged;
			if (oHandler != null)
				oHandler(this, new PropertyChangedEventArgs(column));
		}

		/// <summary>
		/// The text stored under key in the library's resources, formatted with args.
		/// </summary>
		protected string LoadLocalString(string key, params string[] args)
		{
			return string.Format(CultureInfo.CurrentCulture, m_oResources.GetString(key, CultureInfo.CurrentUICulture), args);
		}

		protected abstract Result GetTheSchemaTable(out SchemaTable oTable);

		/// <summary>
		/// These tables extend no other table, so the schema table stays as it is.
		/// </summary>
		protected Result AppendParentClassColumnsToSchema(ref SchemaTable oTable)
		{
			return Result.Success;
		}
		#endregion

		#region Loading
		/// <summary>
		/// True when the key is set, the record is neither loaded nor being loaded, and column is no
		/// key column: a value read or set then loads the stored record first.
		/// </summary>
		protected bool CanAutoLoad(string column)
		{
			if (m_bLoaded || m_bLoading || m_oKeyColumns.Count == 0)
				return false;
			foreach (DBRef oKey in m_oKeyColumns)
			{
				if (IsNull(oKey.ColumnName) || string.Equals(oKey.ColumnName, column, StringComparison.OrdinalIgnoreCase))
					return false;
			}
			return true;
		}

		/// <summary>
		/// Reads the record with this key; code 30 where none is stored.
		/// </summary>
		/// <exception cref="LogException">The database cannot be read.</exception>
		public virtual Result LoadByKey()
		{
			SchemaTable oTable = Schema;
			List<object> aoValues = new List<object>();
			string sSql = SelectSql(oTable) + " WHERE " + KeyCondition(aoValues);
			bool bFound = Run(sSql, aoValues, oCommand =>
			{
				using (DbDataReader oReader = oCommand.ExecuteReader())
				{
					if (!oReader.Read())
						return false;
					Fill(oReader, oTable);
					return true;
				}
			});
			return bFound ? Result.Success : NotFound();
		}

		/// <summary>
		/// Success where a record with this key is stored, else an Error with code 30.
		/// </summary>
		/// <exception cref="LogException">The database cannot be read.</exception>
		public Result CheckInDatabase()
		{
			List<object> aoValues = new List<object>();
			string sSql = "SELECT COUNT(*) FROM " + Schema.Name + " WHERE " + KeyCondition(aoValues);
			long lCount = Run(sSql, aoValues, oCommand => Convert.ToInt64(oCommand.ExecuteScalar(), CultureInfo.InvariantCulture));
			return lCount > 0 ? Result.Success : NotFound();
		}

		/// <summary>
		/// Success where every key column is set.
		/// </summary>
		public Result CheckRequiredIDs()
		{
			Result oResult = Result.Success;
			foreach (DBRef oKey in m_oKeyColumns)
			{
				if (IsNull(oKey.ColumnName))
					oResult = oResult.Add(new Result(KeyRequired, ResultSeverity.Error, oKey.ColumnName + " is required to identify a " + m_sTableName + " record."));
			}
			return oResult;
		}

		/// <summary>
		/// Sets every column of the current record of reader, whose columns are those of SelectSql,
		/// through SetDataValue; the component is then clean and loaded, its cached children dropped.
		/// </summary>
		internal void Fill(DbDataReader oReader, SchemaTable oTable)
		{
			m_bLoading = true;
			try
			{
				int iOrdinal = 0;
				foreach (SchemaColumn oColumn in oTable.Columns.Values)
				{
					SetDataValue(oColumn.Name, ToColumnValue(oReader.GetValue(iOrdinal++), oColumn.DataType));
				}
			}
			finally
			{
				m_bLoading = false;
			}
			UnderlyingDataStore.ClearDirty();
			m_oChildren.Clear();
			m_bLoaded = true;
		}

		/// <summary>
		/// Converts a stored or XML value by the column's DataType: I int, T DateTime, else string;
		/// a missing value gives the null default.
		/// </summary>
		private static object ToColumnValue(object value, string dataType)
		{
			bool bNull = value == null || value is DBNull;
			switch (dataType)
			{
				case "I":
					return bNull ? NullDefault.IntDefault : Convert.ToInt32(value, CultureInfo.InvariantCulture);
				case "T":
					return bNull ? NullDefault.DateTimeDefault : DateTime.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
				default:
					return bNull ? NullDefault.StringDefault : Convert.ToString(value, CultureInfo.InvariantCulture);
			}
		}
		#endregion

		#region Children
		/// <summary>
		/// The child cached under commonID (Success). Else, where create is true and the foreign-key
		/// column with that CommonID is set, a new cached instance of moniker's class with code 30,
		/// so that the caller sets its key. Else null and Success.
		/// </summary>
		protected Result GetChild(string moniker, string commonID, ref IComponent child, bool create)
		{
			if (m_oChildren.TryGetValue(commonID, out child))
				return Result.Success;
			SchemaColumn oColumn = Schema.FindByCommonID(commonID);
			if (create && oColumn != null && !IsNull(oColumn.Name))
			{
				child = (IComponent)Activator.CreateInstance(Type.GetType(moniker, true));
				SetChild(moniker, commonID, child);
				return new Result(RecordNotFound, ResultSeverity.Warning, commonID + " is not loaded yet.");
			}
			return Result.Success;
		}

		protected void SetChild(string moniker, string commonID, IComponent child)
		{
			m_oChildren[commonID] = child;
			Component oChild = child as Component;
			if (oChild != null)
				oChild.m_oHolder = this;
		}

		protected void RemoveChild(string moniker, string commonID)
		{
			m_oChildren.Remove(commonID);
		}

		/// <summary>
		/// Called when a key changes: the component that holds this one as a child is no longer valid.
		/// </summary>
		protected void NotifyParent()
		{
			if (m_oHolder != null)
				m_oHolder.m_bValid = false;
		}
		#endregion

		#region Writing
		public virtual Result Add()
		{
			return AddInternal();
		}

		public virtual Result Update()
		{
			return UpdateInternal();
		}

		public virtual Result Delete()
		{
			return DeleteInternal();
		}

		protected virtual Result CheckAllRequired()
		{
			return Result.Success;
		}

		protected virtual Result CheckChildrenInDatabase()
		{
			return Result.Success;
		}

		private Result Validate()
		{
			m_bValidating = true;
			try
			{
				Result oResult = CheckAllRequired().Add(CheckChildrenInDatabase());
				m_bValid = oResult.IsSuccess;
				return oResult;
			}
			finally
			{
				m_bValidating = false;
			}
		}

		/// <summary>
		/// Validates, gives a record with no key the next key of its key column's RefTable, and
		/// inserts the columns that are set. The component gets the key once its row is written.
		/// </summary>
		protected Result AddInternal()
		{
			Result oResult;
			SchemaTable oTable = Schema;
			Dictionary<string, object> oNewKeys = new Dictionary<string, object>();
			try
			{
				oResult = Validate();
				if (!oResult.IsSuccess)
					return oResult;
				foreach (DBRef oKey in m_oKeyColumns)
				{
					if (IsNull(oKey.ColumnName))
						oNewKeys[oKey.ColumnName] = NextKey(oTable.Columns[oKey.ColumnName].RefTable);
				}
				List<object> aoValues = new List<object>();
				List<string> asColumns = new List<string>();
				List<string> asParameters = new List<string>();
				foreach (SchemaColumn oColumn in oTable.Columns.Values)
				{
					object oValue;
					if (!oNewKeys.TryGetValue(oColumn.Name, out oValue))
					{
						if (IsNull(oColumn.Name))
							continue;
						oValue = GetDataValue(oColumn.Name);
					}
					asColumns.Add(oColumn.Name);
					asParameters.Add(Parameter(aoValues, oValue));
				}
				Execute("INSERT INTO " + oTable.Name + " (" + string.Join(", ", asColumns) + ") VALUES (" + string.Join(", ", asParameters) + ")", aoValues);
				foreach (KeyValuePair<string, object> oKey in oNewKeys)
				{
					SetDataValue(oKey.Key, oKey.Value);
				}
				// The row is read back, so that the values the database gave it (ADDDTTM) stand too.
				LoadByKey();
			}
			catch (LogException e)
			{
				return Refused(e);
			}
			return oResult;
		}

		/// <summary>
		/// Validates, then writes the dirty columns to the record with this key.
		/// </summary>
		protected Result UpdateInternal()
		{
			Result oResult;
			SchemaTable oTable = Schema;
			try
			{
				oResult = Validate();
				if (!oResult.IsSuccess)
					return oResult;
				List<object> aoValues = new List<object>();
				List<string> asAssignments = new List<string>();
				foreach (SchemaColumn oColumn in oTable.Columns.Values)
				{
					if (IsDirty(oColumn.Name) && !oTable.PrimaryKeyColl.Contains(oColumn.Name))
						asAssignments.Add(oColumn.Name + " = " + Parameter(aoValues, IsNull(oColumn.Name) ? null : GetDataValue(oColumn.Name)));
				}
				// With nothing to write, the record only has to be there.
				if (asAssignments.Count == 0)
					return CheckInDatabase();
				string sSql = "UPDATE " + oTable.Name + " SET " + string.Join(", ", asAssignments) + " WHERE " + KeyCondition(aoValues);
				if (Execute(sSql, aoValues) == 0)
					return NotFound();
			}
			catch (LogException e)
			{
				return Refused(e);
			}
			UnderlyingDataStore.ClearDirty();
			m_bLoaded = true;
			return oResult;
		}

		/// <summary>
		/// Deletes the record with this key.
		/// </summary>
		protected Result DeleteInternal()
		{
			List<object> aoValues = new List<object>();
			string sSql = "DELETE FROM " + Schema.Name + " WHERE " + KeyCondition(aoValues);
			try
			{
				if (Execute(sSql, aoValues) == 0)
					return NotFound();
			}
			catch (LogException e)
			{
				return Refused(e);
			}
			return Result.Success;
		}

		private int NextKey(string refTable)
		{
			string sSql = "INSERT INTO " + refTable + " DEFAULT VALUES; SELECT last_insert_rowid()";
			return Run(sSql, new List<object>(), oCommand => Convert.ToInt32(oCommand.ExecuteScalar(), CultureInfo.InvariantCulture));
		}

		#endregion

		#region Transactions
		/// <summary>
		/// Opens the component's own connection and a transaction on it, kept under name.
		/// </summary>
		protected Result BeginTransaction(string name)
		{
			try
			{
				m_oConnection = DataFactory.CreateConnection();
				m_oTransaction = m_oConnection.BeginTransaction();
				m_sTransactionName = name;
				return Result.Success;
			}
			catch (Exception e) when (e is LogException || e is DbException)
			{
				return Refused(e);
			}
		}

		protected Result CommitTransaction(string name)
		{
			return EndTransaction(name, true);
		}

		protected Result RollBackTransaction(string name)
		{
			return EndTransaction(name, false);
		}

		private Result EndTransaction(string name, bool commit)
		{
			if (m_oTransaction == null || name != m_sTransactionName)
				return new Result(NoTransaction, ResultSeverity.Error, "No transaction " + name + " is open.");
			try
			{
				if (commit)
					m_oTransaction.Commit();
				else
					m_oTransaction.Rollback();
				return Result.Success;
			}
			catch (DbException e)
			{
				return Refused(e);
			}
			finally
			{
				m_oTransaction.Dispose();
				m_oConnection.Dispose();
				m_oTransaction = null;
				m_oConnection = null;
				m_sTransactionName = null;
			}
		}

		/// <summary>
		/// Rolls back an open transaction and closes its connection.
		/// </summary>
		public void Dispose()
		{
			if (m_oTransaction != null)
				EndTransaction(m_sTransactionName, false);
		}
		#endregion

		#region Commands
		/// <summary>
		/// "SELECT" of every column of table, in the order of its Columns.
		/// </summary>
		internal static string SelectSql(SchemaTable oTable)
		{
			return "SELECT " + string.Join(", ", oTable.Columns.Keys) + " FROM " + oTable.Name;
		}

		/// <summary>
		/// Adds value to values and returns the name of its parameter.
		/// </summary>
		internal static string Parameter(List<object> aoValues, object oValue)
		{
			aoValues.Add(oValue);
			return "@p" + (aoValues.Count - 1).ToString(CultureInfo.InvariantCulture);
		}

		private string KeyCondition(List<object> aoValues)
		{
			List<string> asConditions = new List<string>();
			foreach (DBRef oKey in m_oKeyColumns)
			{
				asConditions.Add(oKey.ColumnName + " = " + Parameter(aoValues, GetDataValue(oKey.ColumnName)));
			}
			return string.Join(" AND ", asConditions);
		}

		private int Execute(string sSql, List<object> aoValues)
		{
			return Run(sSql, aoValues, oCommand => oCommand.ExecuteNonQuery());
		}

		/// <summary>
		/// Runs work on a command of sql with values as @p0, @p1, ...: in the open transaction where
		/// there is one, else on a connection of its own.
		/// </summary>
		/// <exception cref="LogException">The database cannot be opened, or refuses the command.</exception>
		internal T Run<T>(string sSql, List<object> aoValues, Func<DbCommand, T> work)
		{
			DbConnection oConnection = m_oConnection ?? DataFactory.CreateConnection();
			try
			{
				using (DbCommand oCommand = oConnection.CreateCommand())
				{
					oCommand.Transaction = m_oTransaction;
					oCommand.CommandText = sSql;
					for (int i = 0; i < aoValues.Count; i++)
					{
						DbParameter oParameter = oCommand.CreateParameter();
						oParameter.ParameterName = "@p" + i.ToString(CultureInfo.InvariantCulture);
						oParameter.Value = aoValues[i] ?? DBNull.Value;
						oCommand.Parameters.Add(oParameter);
					}
					return work(oCommand);
				}
			}
			catch (DbException e)
			{
				throw new LogException("The database refused \"" + sSql + "\": " + e.Message, e);
			}
			finally
			{
				if (oConnection != m_oConnection)
					oConnection.Dispose();
			}
		}

		private Result NotFound()
		{
			return new Result(RecordNotFound, ResultSeverity.Error, "No " + m_sTableName + " record with this key is stored.");
		}

		private static Result Refused(Exception e)
		{
			return new Result(DatabaseError, ResultSeverity.Error, e.Message);
		}
		#endregion

		#region IXmlSerializable
		public XmlSchema GetSchema()
		{
			return null;
		}

		/// <summary>
		/// Writes an element for each column that is set.
		/// </summary>
		public void WriteXml(XmlWriter writer)
		{
			m_bLoading = true;
			try
			{
				foreach (SchemaColumn oColumn in Schema.Columns.Values)
				{
					if (IsNull(oColumn.Name))
						continue;
					object oValue = GetDataValue(oColumn.Name);
					writer.WriteElementString(oColumn.Name, oValue is DateTime ? ((DateTime)oValue).ToString("o", CultureInfo.InvariantCulture) : Convert.ToString(oValue, CultureInfo.InvariantCulture));
				}
			}
			finally
			{
				m_bLoading = false;
			}
		}

		/// <summary>
		/// Reads the elements WriteXml wrote through SetDataValue, without the database; the values
		/// stand, as no later auto-load replaces them.
		/// </summary>
		public void ReadXml(XmlReader reader)
		{
			SchemaTable oTable = Schema;
			bool bEmpty = reader.IsEmptyElement;
			reader.ReadStartElement();
			m_bLoading = true;
			try
			{
				while (!bEmpty && reader.MoveToContent() == XmlNodeType.Element)
				{
					SchemaColumn oColumn;
					string sName = reader.LocalName;
					string sText = reader.ReadElementContentAsString();
					if (oTable.Columns.TryGetValue(sName, out oColumn))
						SetDataValue(sName, ToColumnValue(sText, oColumn.DataType));
				}
			}
			finally
			{
				m_bLoading = false;
			}
			if (!bEmpty)
				reader.ReadEndElement();
			m_bLoaded = true;
		}
		#endregion
	}
}

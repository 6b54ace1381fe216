using System;
using System.Data.Common;
using Microsoft.Data.Sqlite;
using Welririx.Core.Logging;

namespace Welririx.Core.Data.DataAccess
{
	/// <summary>
	/// Opens connections to the database that ConnectionString names. The store is SQLite, through
	/// Microsoft.Data.Sqlite; everything else speaks System.Data.Common.
	/// </summary>
	public static class DataFactory
	{
		/// <summary>
		/// The SQLite connection string, for instance "Data Source=snippets.db".
		/// </summary>
		public static string ConnectionString { get; set; }

		/// <summary>
		/// An open connection with foreign keys enforced.
		/// </summary>
		/// <exception cref="LogException">The database cannot be opened.</exception>
		public static DbConnection CreateConnection()
		{
			SqliteConnection oConnection = null;
			try
			{
				oConnection = new SqliteConnection(ConnectionString);
				oConnection.Open();
				using (DbCommand oCommand = oConnection.CreateCommand())
				{
					oCommand.CommandText = "PRAGMA foreign_keys = ON";
					oCommand.ExecuteNonQuery();
				}
				return oConnection;
			}
			catch (Exception e) when (e is DbException || e is InvalidOperationException || e is ArgumentException)
			{
				if (oConnection != null)
					oConnection.Dispose();
				throw new LogException("The database cannot be opened: " + e.Message, e);
			}
		}
	}
}

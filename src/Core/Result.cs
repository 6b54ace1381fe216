using System.Collections.Generic;

namespace Welririx.Core
{
	/// <summary>
	/// How serious one entry of a Result is; only Error makes a Result fail.
	/// </summary>
	public enum ResultSeverity
	{
		Success,
		Warning,
		Error
	}

	/// <summary>
	/// The outcome of an operation: one or more entries, each with a code, a severity and a message.
	/// A Result is never changed once made; Add returns a new, combined one.
	/// </summary>
	public class Result
	{
		private readonly long m_lCode;
		private readonly ResultSeverity m_eSeverity;
		private readonly string m_sMessage;
		private readonly List<Result> m_oEntries;

		public Result(long code, ResultSeverity severity, string message)
		{
			m_lCode = code;
			m_eSeverity = severity;
			m_sMessage = message;
			m_oEntries = new List<Result> { this };
		}

		private Result(List<Result> entries)
		{
			m_oEntries = entries;
			m_lCode = entries[0].Code;
			m_eSeverity = entries[0].Severity;
			m_sMessage = entries[0].Message;
		}

		/// <summary>
		/// A new result holding one success entry.
		/// </summary>
		public static Result Success
		{
			get { return new Result(0L, ResultSeverity.Success, ""); }
		}

		public long Code { get { return m_lCode; } }

		public ResultSeverity Severity { get { return m_eSeverity; } }

		public string Message { get { return m_sMessage; } }

		/// <summary>
		/// The entry at index i, as a result of its own.
		/// </summary>
		public Result this[int i]
		{
			get { return m_oEntries[i]; }
		}

		/// <summary>
		/// True when no entry is an Error.
		/// </summary>
		public bool IsSuccess
		{
			get { return m_oEntries.TrueForAll(e => e.Severity != ResultSeverity.Error); }
		}

		/// <summary>
		/// Returns the entries of this result followed by those of other; success entries give way
		/// to the real ones, so only an all-success combination keeps one.
		/// </summary>
		public Result Add(Result other)
		{
			List<Result> oEntries = new List<Result>(m_oEntries);
			oEntries.AddRange(other.m_oEntries);
			List<Result> oReal = oEntries.FindAll(e => e.Severity != ResultSeverity.Success);
			return new Result(oReal.Count > 0 ? oReal : oEntries.GetRange(0, 1));
		}
	}
}

using System;

namespace Welririx.Core.Logging
{
	/// <summary>
	/// Thrown on an unrecoverable error, such as a database that cannot be opened or a missing table.
	/// </summary>
	public class LogException : Exception
	{
		public LogException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}

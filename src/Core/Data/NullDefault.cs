using System;

namespace Welririx.Core.Data
{
	/// <summary>
	/// The values a component holds in a column that is null.
	/// </summary>
	public static class NullDefault
	{
		public const int IntDefault = 0;
		public const string StringDefault = "";
		public static readonly DateTime DateTimeDefault = DateTime.MinValue;
	}
}

using System;

namespace Welririx.Core.Attributes
{
	/// <summary>
	/// Says how far a member is visible to clients of a component.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Method)]
	public class ClientVisibility : Attribute
	{
		public enum VisibilityLevel
		{
			Server,
			PropertyOnly,
			AccessViaPropertyOnly,
			Internal
		}

		private readonly VisibilityLevel m_eLevel;

		public ClientVisibility(VisibilityLevel level)
		{
			m_eLevel = level;
		}

		public VisibilityLevel Level { get { return m_eLevel; } }
	}
}

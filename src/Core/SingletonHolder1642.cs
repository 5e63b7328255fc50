using FluentNHibernate.Mapping;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class SingletonHolder1642
	{
		internal static IdentityGenerationStrategyBuilder<IdentityPart> tis(IdentityPart id) => id.GeneratedBy;
	}
}

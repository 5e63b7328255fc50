using FluentNHibernate.Mapping;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class SingletonHolder0102
	{
		internal static AccessStrategyBuilder<IdentityPart> suj(IdentityPart id) => id.Access;
	}
}

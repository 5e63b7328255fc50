using FluentNHibernate.Mapping;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class SingletonHolder221
	{
		internal static IdentityPart qou(IdentityGenerationStrategyBuilder<IdentityPart> generador) => generador.Assigned();
	}
}

using FluentNHibernate.Mapping;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class bos
	{
		internal static IdentityPart nmn(AccessStrategyBuilder<IdentityPart> acceso) => acceso.Property();
	}
}

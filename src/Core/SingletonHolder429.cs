using FluentNHibernate.Mapping;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class SingletonHolder429
	{
		internal static PropertyPart rfm(PropertyPart propiedad) => propiedad.Nullable();
	}
}

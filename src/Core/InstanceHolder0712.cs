using FluentNHibernate.Mapping;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class InstanceHolder0712
	{
		internal static PropertyPart rlr(PropertyPart propiedad) => propiedad.Not;
	}
}

using FluentNHibernate.Mapping;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class InstanceHolder1232
	{
		internal static PropertyPart rpv(PropertyPart propiedad, string valor) => propiedad.Default(valor);
	}
}

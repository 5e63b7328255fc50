using FluentNHibernate.Mapping;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class InstanceHolder1232
	{
		// El valor por omision es texto de la tabla de textos: va como literal de SQL.
		internal static PropertyPart rpv(PropertyPart propiedad, string valor) => propiedad.Default("'" + valor.Replace("'", "''") + "'");
	}
}

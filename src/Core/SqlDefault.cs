using FluentNHibernate.Mapping;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class SqlDefault
	{
		// El valor por omision es texto de la tabla de textos: va como literal de SQL.
		internal static PropertyPart Quoted(PropertyPart propiedad, string valor) => propiedad.Default("'" + valor.Replace("'", "''") + "'");
	}
}

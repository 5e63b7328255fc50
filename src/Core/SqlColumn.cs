using FluentNHibernate.Mapping;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class SqlColumn
	{
		// El nombre de la columna va entre comillas: lo da la tabla de textos, sea cual sea.
		internal static PropertyPart Quoted(PropertyPart propiedad, string columna) => propiedad.Column("`" + columna + "`");
	}
}

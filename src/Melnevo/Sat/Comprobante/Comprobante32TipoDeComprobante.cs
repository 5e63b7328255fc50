/*
 * Lists the document types. XmlSerializer writes them as the lowercase texts ingreso, egreso and
 * traslado rather than as their values 0 to 2.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante
{
	[Serializable]
	[ComVisible(false)]
	public enum Comprobante32TipoDeComprobante
	{
		[XmlEnum("ingreso")]
		Ingreso = 0,

		[XmlEnum("egreso")]
		Egreso = 1,

		[XmlEnum("traslado")]
		Traslado = 2,
	}
}

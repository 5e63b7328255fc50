/*
 * Lists two transfer tax kinds. Iva is 0 here but 1 in the retention enum, so the two enums cannot
 * be cast into each other.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante
{
	[Serializable]
	[ComVisible(false)]
	public enum Comprobante32TrasladoImpuesto
	{
		[XmlEnum("IVA")]
		Iva = 0,

		[XmlEnum("IEPS")]
		Ieps = 1,
	}
}

/*
 * Lists two retention tax kinds. XmlSerializer writes the XmlEnum text ISR or IVA, never the
 * numbers 0 or 1.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante
{
	[Serializable]
	[ComVisible(false)]
	public enum Comprobante32RetencionImpuesto
	{
		[XmlEnum("ISR")]
		Isr = 0,

		[XmlEnum("IVA")]
		Iva = 1,
	}
}

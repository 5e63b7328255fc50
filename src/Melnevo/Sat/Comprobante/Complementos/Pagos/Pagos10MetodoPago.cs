/*
 * Lists the payment-method codes for XML serialization: each member's XmlEnum value is the text
 * that gets written and its Description is a Spanish label, so SingleInstallment writes PUE.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante.Complementos.Pagos
{
	[Serializable]
	[ComVisible(false)]
	public enum Pagos10MetodoPago
	{
		[XmlEnum("PUE")][Description("Pago en una sola exhibición")]
		SingleInstallment,
		[XmlEnum("PIP")][Description("Pago inicial y parcialidades")]
		InitialAndInstallments,
		[XmlEnum("PPD")][Description("Pago en parcialidades o diferido")]
		DeferredInstallments,
	}
}

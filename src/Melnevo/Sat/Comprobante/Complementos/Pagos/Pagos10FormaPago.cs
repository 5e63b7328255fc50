/*
 * Lists the payment-form codes used in XML serialization, with each member carrying its wire code
 * and a Spanish label.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante.Complementos.Pagos
{
	[Serializable]
	[ComVisible(false)]
	public enum Pagos10FormaPago
	{
		/// <summary>
		/// The XmlEnum code, not the ordinal, is what gets written, and the codes skip numbers, so
		/// the two drift apart: FoodVouchers has ordinal 6 but serializes as 08, and Undefined
		/// serializes as 99. Cash is first, so an unset field of this type holds Cash and writes
		/// 01.
		/// </summary>
		[XmlEnum("01")][Description("Efectivo")]
		Cash,
		[XmlEnum("02")][Description("Cheque nominativo")]
		NamedCheck,
		[XmlEnum("03")][Description("Transferencia electrónica de fondos")]
		ElectronicTransfer,
		[XmlEnum("04")][Description("Tarjeta de crédito")]
		CreditCard,
		[XmlEnum("05")][Description("Monedero electrónico")]
		ElectronicWallet,
		[XmlEnum("06")][Description("Dinero electrónico")]
		ElectronicMoney,
		[XmlEnum("08")][Description("Vales de despensa")]
		FoodVouchers,
		[XmlEnum("12")][Description("Dación en pago")]
		PaymentInKind,
		[XmlEnum("13")][Description("Pago por subrogación")]
		PaymentBySubrogation,
		[XmlEnum("14")][Description("Pago por consignación")]
		PaymentByConsignment,
		[XmlEnum("15")][Description("Condonación")]
		Forgiveness,
		[XmlEnum("17")][Description("Compensación")]
		Compensation,
		[XmlEnum("23")][Description("Novación")]
		Novation,
		[XmlEnum("24")][Description("Confusión")]
		Confusion,
		[XmlEnum("25")][Description("Remisión de deuda")]
		DebtRemission,
		[XmlEnum("26")][Description("Prescripción o caducidad")]
		PrescriptionOrExpiry,
		[XmlEnum("27")][Description("A satisfacción del acreedor")]
		CreditorSatisfaction,
		[XmlEnum("28")][Description("Tarjeta de débito")]
		DebitCard,
		[XmlEnum("29")][Description("Tarjeta de servicios")]
		ServiceCard,
		[XmlEnum("99")][Description("Por definir")]
		Undefined,
	}
}

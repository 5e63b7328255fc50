/*
 * Lists the payment forms. Each member's serialized XML code comes from XmlEnum, and its
 * Description attribute holds a Spanish label that can be read through reflection. The numeric
 * values run 0 to 19 with no gaps, while the codes skip numbers, so a value never equals its code.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante
{
	[Serializable]
	[ComVisible(false)]
	public enum Comprobante33FormaPago
	{
		[XmlEnum("01")]
		[Description("Efectivo")]
		Cash = 0,

		[XmlEnum("02")]
		[Description("Cheque nominativo")]
		NominativeCheck = 1,

		[XmlEnum("03")]
		[Description("Transferencia electrónica de fondos")]
		ElectronicFundsTransfer = 2,

		[XmlEnum("04")]
		[Description("Tarjeta de crédito")]
		CreditCard = 3,

		[XmlEnum("05")]
		[Description("Monedero electrónico")]
		ElectronicPurse = 4,

		[XmlEnum("06")]
		[Description("Dinero electrónico")]
		ElectronicMoney = 5,

		/// <summary>
		/// Value 6 is written as "08", because code "07" has no member.
		/// </summary>
		[XmlEnum("08")]
		[Description("Vales de despensa")]
		GroceryVouchers = 6,

		/// <summary>
		/// Value 7 is written as "12", because codes "09" to "11" are not listed.
		/// </summary>
		[XmlEnum("12")]
		[Description("Dación en pago")]
		DationInPayment = 7,

		[XmlEnum("13")]
		[Description("Pago por subrogación")]
		PaymentBySubrogation = 8,

		[XmlEnum("14")]
		[Description("Pago por consignación")]
		PaymentByConsignment = 9,

		[XmlEnum("15")]
		[Description("Condonación")]
		Condonation = 10,

		[XmlEnum("17")]
		[Description("Compensación")]
		Compensation = 11,

		[XmlEnum("23")]
		[Description("Novación")]
		Novation = 12,

		[XmlEnum("24")]
		[Description("Confusión")]
		Confusion = 13,

		[XmlEnum("25")]
		[Description("Remisión de deuda")]
		DebtRemission = 14,

		[XmlEnum("26")]
		[Description("Prescripción o caducidad")]
		Prescription = 15,

		[XmlEnum("27")]
		[Description("A satisfacción del acreedor")]
		CreditorSatisfaction = 16,

		[XmlEnum("28")]
		[Description("Tarjeta de débito")]
		DebitCard = 17,

		[XmlEnum("29")]
		[Description("Tarjeta de servicios")]
		ServiceCard = 18,

		/// <summary>
		/// The last member, value 19, is written as "99".
		/// </summary>
		[XmlEnum("99")]
		[Description("Por definir")]
		ToBeDefined = 19,
	}
}

/*
 * Declares the COM-facing payment, the late-bound counterpart of IPagos10Pago. Here the date,
 * payment form, currency and chain type are strings, and related documents and taxes are read-only
 * list wrappers instead of ObservableCollection. Amounts cross as COM Currency, with a write-only
 * text setter.
 */
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante.Complementos.Pagos
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IPagos10PagoAx
	{
		string CadPago { get; set; }

		string CtaBeneficiario { get; set; }

		string CtaOrdenante { get; set; }

		/// <summary>
		/// Get-only, so clients fill the existing list rather than replacing it.
		/// </summary>
		Pagos10DoctoRelacionadoList DoctoRelacionado { get; }

		string FechaPago { get; set; }

		string FormaDePagoP { get; set; }

		Pagos10ImpuestosList Impuestos { get; }

		string MonedaP { get; set; }

		decimal Monto
		{
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
			[param: MarshalAs(UnmanagedType.Currency)]
			set;
		}

		string MontoString { set; }

		string NomBancoOrdExt { get; set; }

		string NumOperacion { get; set; }

		string RfcEmisorCtaBen { get; set; }

		string RfcEmisorCtaOrd { get; set; }

		string TipoCadPago { get; set; }

		bool TipoCadPagoSpecified { get; set; }


		decimal TipoCambioP
		{
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
			[param: MarshalAs(UnmanagedType.Currency)]
			set;
		}

		string TipoCambioPString { set; }

		bool TipoCambioPSpecified { get; set; }
		Pagos10Pago Clone();
	}

}

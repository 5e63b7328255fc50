/*
 * Declares the late-bound COM view of a payment's related document: its identifiers, installment
 * number, currency and four amounts. Each amount is exposed three ways: a Currency-marshaled
 * decimal, a write-only text setter, and a Specified flag that tells XmlSerializer whether to
 * write the optional value.
 */
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante.Complementos.Pagos
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IPagos10DoctoRelacionadoAx
	{
		string Folio { get; set; }
		string IdDocumento { get; set; }

		/// <summary>
		/// COM CURRENCY is a 64-bit integer scaled by 10,000, so only four decimal places cross the
		/// boundary; for example, 10.5 travels as 105000.
		/// </summary>
		decimal ImpPagado
		{
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
			[param: MarshalAs(UnmanagedType.Currency)]
			set;
		}

		string ImpPagadoString { set; }

		bool ImpPagadoSpecified { get; set; }


		decimal ImpSaldoAnt
		{
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
			[param: MarshalAs(UnmanagedType.Currency)]
			set;
		}

		string ImpSaldoAntString { set; }

		bool ImpSaldoAntSpecified { get; set; }


		decimal ImpSaldoInsoluto
		{
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
			[param: MarshalAs(UnmanagedType.Currency)]
			set;
		}

		string ImpSaldoInsolutoString { set; }

		bool ImpSaldoInsolutoSpecified { get; set; }

		string MetodoDePagoDr { get; set; }

		string MonedaDr { get; set; }

		string NumParcialidad { get; set; }

		string Serie { get; set; }

		decimal TipoCambioDr
		{
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
			[param: MarshalAs(UnmanagedType.Currency)]
			set;
		}

		string TipoCambioDrString { set; }

		bool TipoCambioDrSpecified { get; set; }

		Pagos10DoctoRelacionado Clone();
	}

}

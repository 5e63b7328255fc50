/*
 * Declares the .NET-side contract of one payment, hidden from COM by ComVisible(false). Nearly
 * every attribute is paired with a ShouldSerialize method, which is the XmlSerializer convention
 * for deciding whether to write that member. The optional exchange rate and chain type also carry
 * a Specified flag. Related documents and taxes are observable collections, and Clone returns a
 * copy.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante.Complementos.Pagos
{
	[ComVisible(false)]
	public interface IPagos10Pago
	{
		#region Atributos

		DateTime FechaPago { get; set; }

		bool ShouldSerializeFechaPago();

		Pagos10FormaPago FormaDePagoP { get; set; }

		bool ShouldSerializeFormaDePagoP();


		decimal Monto { get; set; }

		bool ShouldSerializeMonto();


		Pagos10Moneda MonedaP { get; set; }

		bool ShouldSerializeMonedaP();


		decimal TipoCambioP { get; set; }

		bool ShouldSerializeTipoCambioP();

		bool TipoCambioPSpecified { get; set; }

		string CtaOrdenante { get; set; }

		bool ShouldSerializeCtaOrdenante();

		string CtaBeneficiario { get; set; }

		bool ShouldSerializeCtaBeneficiario();

		string NumOperacion { get; set; }

		bool ShouldSerializeNumOperacion();

		string NomBancoOrdExt { get; set; }

		bool ShouldSerializeNomBancoOrdExt();

		string RfcEmisorCtaBen { get; set; }

		bool ShouldSerializeRfcEmisorCtaBen();

		string RfcEmisorCtaOrd { get; set; }

		bool ShouldSerializeRfcEmisorCtaOrd();

		Pagos10TIpoCadenaPago TipoCadPago { get; set; }

		bool ShouldSerializeTipoCadPago();

		bool TipoCadPagoSpecified { get; set; }

		/// <summary>
		/// Unlike most members, the binary certificate and seal have no ShouldSerialize method, and
		/// XmlSerializer writes byte arrays as base64.
		/// </summary>
		byte[] CertPago { get; set; }

		string CadPago { get; set; }

		bool ShouldSerializeCadPago();

		byte[] SelloPago { get; set; }

		/// <summary>
		/// Assigning a new collection raises no change events.
		/// </summary>
		ObservableCollection<Pagos10DoctoRelacionado> DoctoRelacionado { get; set; }

		bool ShouldSerializeDoctoRelacionado();

		ObservableCollection<Pagos10Impuestos> Impuestos { get; set; }

		bool ShouldSerializeImpuestos();

		#endregion


		/// <summary>
		/// Metodo de la interface que se encarga de clonar el objeto actual.
		/// </summary>
		/// <returns>una copia de este pago</returns>
		Pagos10Pago Clone();


	}


}

using System.Runtime.InteropServices;
using Melnevo.Sat.Comprobante.DocumentosRelacionados;
using Melnevo.Sat.Comprobante.Conceptos;
using Melnevo.Sat.Comprobante.Impuestos;

using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante.Complementos.Pagos
{
	[ComVisible(false)]
	public interface IPagos10Traslado
	{
		decimal Importe { get; set; }

		bool ShouldSerializeImporte();

		Pagos10Impuesto Impuesto { get; set; }

		bool ShouldSerializeImpuesto();


		Pagos10TasaOCuota TasaOCuota { get; set; }

		bool ShouldSerializeTasaOCuota();


		Pagos10TipoFactor TipoFactor { get; set; }

		bool ShouldSerializeTipoFactor();
		Pagos10Traslado Clone();
	}

	public interface IPagos10TrasladoAx
	{
		decimal Importe
		{
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
			[param: MarshalAs(UnmanagedType.Currency)]
			set;
		}

		string ImporteString { set; }
		string Impuesto { get; set; }
		string TasaOCuota { get; set; }
		string TipoFactor { get; set; }
		Pagos10Traslado Clone();
	}

}

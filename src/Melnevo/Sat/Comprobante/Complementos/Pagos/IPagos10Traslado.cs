using System.Runtime.InteropServices;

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
}

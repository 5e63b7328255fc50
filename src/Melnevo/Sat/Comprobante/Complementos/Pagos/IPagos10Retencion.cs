using System.Runtime.InteropServices;

namespace Melnevo.Sat.Comprobante.Complementos.Pagos
{
	[ComVisible(false)]
	public interface IPagos10Retencion
	{
		decimal Importe { get; set; }

		bool ShouldSerializeImporte();

		Pagos10Impuesto Impuesto { get; set; }

		bool ShouldSerializeImpuesto();

		Pagos10Retencion Clone();
	}
}

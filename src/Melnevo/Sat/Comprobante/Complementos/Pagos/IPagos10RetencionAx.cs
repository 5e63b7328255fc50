/*
 * Declares a payment tax withholding for late-bound COM clients: a tax identifier and a
 * Currency-marshaled amount that also accepts text.
 */
using System.Runtime.InteropServices;

namespace Melnevo.Sat.Comprobante.Complementos.Pagos
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IPagos10RetencionAx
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
		Pagos10Retencion Clone();
	}
}

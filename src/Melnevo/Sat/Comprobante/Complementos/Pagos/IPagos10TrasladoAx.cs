using System.Runtime.InteropServices;

namespace Melnevo.Sat.Comprobante.Complementos.Pagos
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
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

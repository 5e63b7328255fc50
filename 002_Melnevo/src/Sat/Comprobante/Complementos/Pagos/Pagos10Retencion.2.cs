using System.Runtime.InteropServices;
using Melnevo.Sat.Comprobante.DocumentosRelacionados;
using System.Xml.Serialization;
using Melnevo.Sat.Comprobante.Conceptos;
using Melnevo.Sat.Comprobante.Impuestos;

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

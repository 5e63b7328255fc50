/*
 * Wraps a certification reply for COM: an overall Mensaje and Status plus per-document results.
 * The results can be read as an array or through Count and Get(index).
 */
using System.Runtime.InteropServices;

namespace Melnevo
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IWelraZoTimbradoCfdiCertificacion
	{
		string Mensaje { get; set; }

		WelraZoTimbradoCfdiResultadoCertificacion[] Resultados { get; }
		
		int Status { get; set; }

		bool StatusSpecified { get; set; }

		int Count { get; }
		WelraZoTimbradoCfdiResultadoCertificacion Get(int index);
	}
}

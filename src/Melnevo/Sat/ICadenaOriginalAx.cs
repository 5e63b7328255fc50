/*
 * Produces a CadenaOriginal from XML text for the Comprobante or its Tfd, as either a string or a
 * byte array.
 */
using System.Runtime.InteropServices;

namespace Melnevo.Sat
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface ICadenaOriginalAx
	{
		byte[] ComprobanteBytes(string xmlString);
		string Comprobante(string xmlString);
		string Tfd(string xmlString);
		byte[] TfdBytes(string xmlString);
	}
}

/*
 * Checks a Comprobante XML string and returns a bool, with text passed back through str.
 */
using System.Runtime.InteropServices;

namespace Melnevo.Sat
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IValidarEstructuraAx
	{
		bool Comprobante(string xmlString, out string str);
	}
}

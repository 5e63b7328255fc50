/*
 * Converts strings to bytes and back for COM clients. GetString takes its array by reference.
 */
using System.Runtime.InteropServices;

namespace Melnevo.EncodingUtf8
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IEncodingUtf8
	{
		byte[] GetBytes(string s);
		string GetString(ref byte[] bytes);
	}
}

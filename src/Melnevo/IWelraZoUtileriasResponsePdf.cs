/*
 * Adds the generated Pdf bytes to the common reply.
 */
using System.Runtime.InteropServices;

namespace Melnevo
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IWelraZoUtileriasResponsePdf: IWelraZoUtileriasResponse
	{
		byte[] Pdf { get; set; }
	}
}

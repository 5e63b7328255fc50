/*
 * Carries generated manifest content as a settable byte array.
 */
using System.Runtime.InteropServices;

namespace Melnevo
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IWelraZoUtileriasResponseManifiesto
	{
		byte[] ManifiestoContent { get; set; }
	}
}

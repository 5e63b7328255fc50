/*
 * Holds the common reply fields for COM: Mensaje, Status and a flag that marks whether Status is
 * set.
 */
using System.Runtime.InteropServices;

namespace Melnevo
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IWelraZoUtileriasResponse
	{
		string Mensaje { get; }
		int Status { get; }
		bool StatusSpecified { get; }
		string ToString();
	}
}

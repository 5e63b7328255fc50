/*
 * Reports the emitter contracts to COM as an array together with a Cantidad and its Specified
 * flag.
 */
using System.Runtime.InteropServices;

namespace Melnevo
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IWelraZoUtileriasResponseContratosEmisores
	{
		int Cantidad { get; }
		bool CantidadSpecified { get; }
		WelraZoUtileriasContratosEmisores[] ContratosEmisor { get; }
	}
}

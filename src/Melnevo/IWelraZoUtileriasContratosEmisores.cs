/*
 * Shows one emitter contract to COM as read-only fields. Fecha and Folios each carry a flag that
 * marks whether they are set.
 */
using System.Runtime.InteropServices;

namespace Melnevo
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IWelraZoUtileriasContratosEmisores
	{
		string Fecha { get; }
		bool FechaSpecified { get; }
		long Folios { get; }
		bool FoliosSpecified { get; }
		string Rfc { get; }
		string TipoContrato { get; }
	}
}

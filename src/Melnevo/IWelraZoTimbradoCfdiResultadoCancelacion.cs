/*
 * Holds one cancellation result for a Uuid, with its Mensaje, Status, StatusUuid and a flag that
 * marks whether Status was set.
 */
using System.Runtime.InteropServices;

namespace Melnevo
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IWelraZoTimbradoCfdiResultadoCancelacion
	{
		string Mensaje { get; set; }
		int Status { get; set; }
		bool StatusSpecified { get; set; }
		string StatusUuid { get; set; }
		string Uuid { get; set; }
	}
}

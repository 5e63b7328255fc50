/*
 * Wraps a cancellation reply for COM: an overall Mensaje and Status plus one result per uuid. The
 * results can be read as an array or through Count and Get(index).
 */
using System.Runtime.InteropServices;

namespace Melnevo
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IWelraZoTimbradoCfdiCancelacion
	{
		string Mensaje { get; set; }
		WelraZoTimbradoCfdiResultadoCancelacion[] Resultados { get; }
		int Status { get; set; }
		/// <summary>
		/// StatusSpecified records whether Status holds a value, because an int cannot be null.
		/// </summary>
		bool StatusSpecified { get; set; }
		int Count { get; }
		WelraZoTimbradoCfdiResultadoCancelacion Get(int index);
	}
}

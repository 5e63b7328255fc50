/*
 * Exposes a collection of payment tax entries to late-bound COM clients, with index access through
 * Count and Get.
 */
using System.Runtime.InteropServices;

namespace Melnevo.Sat.Comprobante.Complementos.Pagos
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IPagos10ImpuestosList
	{
		Pagos10Impuestos[] Item { get; }
		void Add(Pagos10Impuestos impuestos);
		Pagos10Impuestos AddNew();
		Pagos10Impuestos Get(int index);
		int Count { get; }
		void Clear();
	}
}

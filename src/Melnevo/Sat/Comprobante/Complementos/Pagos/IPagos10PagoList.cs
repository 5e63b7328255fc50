/*
 * COM dispatch contract for the list of payment entries: callers append or create items, read by
 * index or as an array, count and clear.
 */
using System.Runtime.InteropServices;

namespace Melnevo.Sat.Comprobante.Complementos.Pagos
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IPagos10PagoList
	{
		Pagos10Pago[] Item { get; }
		void Add(Pagos10Pago pago);
		Pagos10Pago AddNew();
		Pagos10Pago Get(int index);
		int Count { get; }
		void Clear();
	}
}

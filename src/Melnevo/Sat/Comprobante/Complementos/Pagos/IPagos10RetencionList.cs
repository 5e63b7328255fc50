/*
 * COM dispatch contract for the list of withholdings: callers append or create items, read by
 * index or as an array, count and clear.
 */
using System.Runtime.InteropServices;

namespace Melnevo.Sat.Comprobante.Complementos.Pagos
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IPagos10RetencionList
	{
		Pagos10Retencion[] Item { get; }
		void Add(Pagos10Retencion retencion);
		Pagos10Retencion AddNew();
		Pagos10Retencion Get(int index);
		int Count { get; }
		void Clear();
	}
}

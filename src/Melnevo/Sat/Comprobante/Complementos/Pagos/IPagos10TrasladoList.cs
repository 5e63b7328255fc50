/*
 * COM dispatch contract for the list of transferred taxes: callers append or create items, read by
 * index or as an array, count and clear.
 */
using System.Runtime.InteropServices;

namespace Melnevo.Sat.Comprobante.Complementos.Pagos
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IPagos10TrasladoList
	{
		Pagos10Traslado[] Item { get; }
		void Add(Pagos10Traslado traslado);
		Pagos10Traslado AddNew();
		Pagos10Traslado Get(int index);
		int Count { get; }
		void Clear();
	}
}

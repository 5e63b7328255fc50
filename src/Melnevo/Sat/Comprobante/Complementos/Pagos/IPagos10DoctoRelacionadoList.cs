/*
 * COM dispatch contract for a list of related-document entries: callers append or create items,
 * read one by index or all as an array, count them and clear the list.
 */
using System.Runtime.InteropServices;

namespace Melnevo.Sat.Comprobante.Complementos.Pagos
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IPagos10DoctoRelacionadoList
	{
		Pagos10DoctoRelacionado[] Item { get; }

		void Add(Pagos10DoctoRelacionado doctoRelacionado);

		Pagos10DoctoRelacionado AddNew();
		Pagos10DoctoRelacionado Get(int index);
		int Count { get; }
		void Clear();
	}
}

/*
 * COM list of whole fiscal-legends complements. Any and Count check its contents, Item returns
 * them as an array, and FirstOrNew returns a single LeyendasFiscales10.
 */
namespace Melnevo.Sat.Comprobante.Complementos.LeyendasFiscales
{
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ILeyendasFiscales10List
    {
        bool Any
        {
            get;
        }

        int Count
        {
            get;
        }

        LeyendasFiscales10[] Item
        {
            get;
        }

        void Add(LeyendasFiscales10 leyendasFiscales);

        void Clear();

        LeyendasFiscales10 FirstOrNew();
    }
}

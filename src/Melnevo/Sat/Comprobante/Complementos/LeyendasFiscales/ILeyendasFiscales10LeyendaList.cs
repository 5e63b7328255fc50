/*
 * COM list wrapper for legends, offering add, create, indexed get, count and clear. Item returns
 * the entries as an array because IDispatch callers cannot use generic collections.
 */
namespace Melnevo.Sat.Comprobante.Complementos.LeyendasFiscales
{
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ILeyendasFiscales10LeyendaList
    {
        LeyendasFiscales10Leyenda[] Item
        {
            get;
        }

        void Add(LeyendasFiscales10Leyenda leyenda);

        LeyendasFiscales10Leyenda AddNew();

        LeyendasFiscales10Leyenda Get(int index);

        int Count
        {
            get;
        }

        void Clear();
    }
}

/*
 * COM dispatch list of TrasladoConcepto entries, with an array view, Get by index, and AddNew
 * returning a new entry.
 */
namespace Melnevo.Sat.Comprobante {
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComprobante33TrasladoConceptoList {
        Comprobante33TrasladoConcepto[] Item { get; }

        void Add(Comprobante33TrasladoConcepto trasladoConcepto);

        Comprobante33TrasladoConcepto AddNew();

        Comprobante33TrasladoConcepto Get(int index);

        int Count { get; }

        void Clear();
    }
}

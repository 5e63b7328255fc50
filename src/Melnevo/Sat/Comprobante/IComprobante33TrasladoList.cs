/*
 * COM dispatch list of Traslado entries, with an array view, Get by index and AddNew returning a
 * new entry.
 */
namespace Melnevo.Sat.Comprobante {
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComprobante33TrasladoList {
        Comprobante33Traslado[] Item { get; }

        void Add(Comprobante33Traslado parte);

        Comprobante33Traslado AddNew();

        Comprobante33Traslado Get(int index);

        int Count { get; }

        void Clear();
    }
}

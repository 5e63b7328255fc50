/*
 * COM dispatch collection of Ine11 objects, with Any and Count for size and FirstOrNew for the
 * first item.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Ine {
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IIne11List {
        bool Any { get; }

        int Count { get; }

        Ine11[] Item { get; }

        void Add(Ine11 ine);

        void Clear();

        Ine11 FirstOrNew();
    }
}

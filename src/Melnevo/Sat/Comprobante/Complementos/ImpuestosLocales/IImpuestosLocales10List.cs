/*
 * COM dispatch collection of ImpuestosLocales10 items, with Any and Count for size, Item for an
 * array of them, and FirstOrNew for the first item.
 */
namespace Melnevo.Sat.Comprobante.Complementos.ImpuestosLocales {
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IImpuestosLocales10List {
        bool Any { get; }

        int Count { get; }

        ImpuestosLocales10[] Item { get; }

        void Add(ImpuestosLocales10 impuestosLocales);

        void Clear();

        ImpuestosLocales10 FirstOrNew();
    }
}

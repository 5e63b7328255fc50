/*
 * COM dispatch collection of Ine10 objects, with Any and Count for size and FirstOrNew for the
 * first item.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Ine {
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IIne10List {
        bool Any { get; }

        int Count { get; }

        Ine10[] Item { get; }

        void Add(Ine10 ine);

        void Clear();

        Ine10 FirstOrNew();
    }
}

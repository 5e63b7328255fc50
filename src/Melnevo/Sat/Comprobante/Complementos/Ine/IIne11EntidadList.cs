/*
 * COM dispatch list of Ine11 entities, with Item for an array, Get by index and AddNew returning a
 * new entity.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Ine {
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IIne11EntidadList {
        Ine11Entidad[] Item { get; }

        void Add(Ine11Entidad entidad);

        Ine11Entidad AddNew();

        Ine11Entidad Get(int index);

        int Count { get; }

        void Clear();
    }
}

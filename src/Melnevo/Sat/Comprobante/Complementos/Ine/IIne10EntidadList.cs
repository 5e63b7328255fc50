/*
 * COM dispatch list of Ine10 entities, with Item for an array, Get by index and AddNew returning a
 * new entity.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Ine {
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IIne10EntidadList {
        Ine10Entidad[] Item { get; }

        void Add(Ine10Entidad entidad);

        Ine10Entidad AddNew();

        Ine10Entidad Get(int index);

        int Count { get; }

        void Clear();
    }
}

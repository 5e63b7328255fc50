/*
 * COM dispatch list of Ine11 entity accounting entries.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Ine {
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IIne11EntidadContabilidadList {
        /// <summary>
        /// Item returns an array of the entries, Get reads one by index, and AddNew returns a new
        /// entry.
        /// </summary>
        Ine11EntidadContabilidad[] Item { get; }

        void Add(Ine11EntidadContabilidad entidadContabilidad);

        Ine11EntidadContabilidad AddNew();

        Ine11EntidadContabilidad Get(int index);

        int Count { get; }

        void Clear();
    }
}

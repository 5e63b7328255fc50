/*
 * COM dispatch list of Ine10 entity accounting entries.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Ine {
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IIne10EntidadContabilidadList {
        /// <summary>
        /// Item returns an array of the entries, Get reads one by index, and AddNew returns a new
        /// entry.
        /// </summary>
        Ine10EntidadContabilidad[] Item { get; }

        void Add(Ine10EntidadContabilidad entidadContabilidad);

        Ine10EntidadContabilidad AddNew();

        Ine10EntidadContabilidad Get(int index);

        int Count { get; }

        void Clear();
    }
}

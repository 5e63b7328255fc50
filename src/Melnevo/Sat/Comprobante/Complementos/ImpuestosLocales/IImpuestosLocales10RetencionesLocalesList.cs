/*
 * COM dispatch list of local retention entries.
 */
namespace Melnevo.Sat.Comprobante.Complementos.ImpuestosLocales {
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IImpuestosLocales10RetencionesLocalesList {
        /// <summary>
        /// Item returns the entries as an array, and Get reads one entry by index.
        /// </summary>
        ImpuestosLocales10RetencionLocal[] Item { get; }

        void Add(ImpuestosLocales10RetencionLocal retencionLocal);

        /// <summary>
        /// AddNew returns a new entry rather than taking one, unlike Add.
        /// </summary>
        ImpuestosLocales10RetencionLocal AddNew();

        ImpuestosLocales10RetencionLocal Get(int index);

        int Count { get; }

        void Clear();
    }
}

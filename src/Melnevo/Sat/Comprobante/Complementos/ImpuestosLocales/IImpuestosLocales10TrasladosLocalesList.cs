/*
 * COM dispatch list of local transfer entries.
 */
namespace Melnevo.Sat.Comprobante.Complementos.ImpuestosLocales {
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IImpuestosLocales10TrasladosLocalesList {
        /// <summary>
        /// Item returns the entries as an array, and Get reads one entry by index.
        /// </summary>
        ImpuestosLocales10TrasladoLocal[] Item { get; }

        void Add(ImpuestosLocales10TrasladoLocal trasladoLocal);

        /// <summary>
        /// AddNew returns a new entry rather than taking one.
        /// </summary>
        ImpuestosLocales10TrasladoLocal AddNew();

        ImpuestosLocales10TrasladoLocal Get(int index);

        int Count { get; }

        void Clear();
    }
}

/*
 * COM list of whole Nomina11 complements. It has Any and Count for checking contents, Item as an
 * array, Add, Clear, and FirstOrNew, which returns a single Nomina11.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INomina11List
    {
        bool Any
        {
            get;
        }

        int Count
        {
            get;
        }

        Nomina11[] Item
        {
            get;
        }

        void Add(Nomina11 nomina);

        void Clear();

        Nomina11 FirstOrNew();
    }
}

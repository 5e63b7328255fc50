/*
 * COM dispatch list of Parte lines, with Item returning an array, Get reading by index and AddNew
 * returning a new line.
 */
namespace Melnevo.Sat.Comprobante {
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComprobante33ParteList {
        Comprobante33Parte[] Item { get; }

        void Add(Comprobante33Parte parte);

        Comprobante33Parte AddNew();

        Comprobante33Parte Get(int index);

        int Count { get; }

        void Clear();
    }
}

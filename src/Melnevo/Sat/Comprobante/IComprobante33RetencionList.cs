/*
 * COM dispatch list of Retencion entries, with Item as an array, Get by index and AddNew returning
 * a new entry.
 */
namespace Melnevo.Sat.Comprobante {
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComprobante33RetencionList {
        Comprobante33Retencion[] Item { get; }

        void Add(Comprobante33Retencion retencion);

        Comprobante33Retencion AddNew();

        Comprobante33Retencion Get(int index);

        int Count { get; }

        void Clear();
    }
}

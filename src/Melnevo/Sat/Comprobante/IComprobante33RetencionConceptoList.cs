/*
 * COM dispatch list of RetencionConcepto entries, with an array view, Get by index, and AddNew
 * returning a new entry.
 */
namespace Melnevo.Sat.Comprobante {
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComprobante33RetencionConceptoList {
        Comprobante33RetencionConcepto[] Item { get; }

        void Add(Comprobante33RetencionConcepto retencionConcepto);

        Comprobante33RetencionConcepto AddNew();

        Comprobante33RetencionConcepto Get(int index);

        int Count { get; }

        void Clear();
    }
}

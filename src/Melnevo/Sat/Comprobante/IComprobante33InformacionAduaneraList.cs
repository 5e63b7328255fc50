/*
 * COM dispatch list of customs-information entries, with an array view, lookup by index, count and
 * clear.
 */
namespace Melnevo.Sat.Comprobante {
    using System.Runtime.InteropServices;
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComprobante33InformacionAduaneraList {
        Comprobante33InformacionAduanera[] Item { get; }

        void Add(Comprobante33InformacionAduanera informacionAduanera);

        /// <summary>
        /// Besides Add, which takes an entry object, and AddNew, which returns a new entry, this
        /// method accepts a plain string.
        /// </summary>
        void AddAsString(string s);

        Comprobante33InformacionAduanera AddNew();

        Comprobante33InformacionAduanera Get(int index);

        int Count { get; }

        void Clear();
    }
}

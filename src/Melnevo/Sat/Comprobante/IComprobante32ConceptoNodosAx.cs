/*
 * Declares the COM interfaces for a line item's ComplementoConcepto, CuentaPredial and
 * InformacionAduanera records. Each record has a list interface with Add, AddNew, Get, Count and
 * Clear, and an item interface with its data and Clone.
 */
using System.Runtime.InteropServices;

namespace Melnevo.Sat.Comprobante {
    #region Interfaces de Comprobante32Concepto

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComprobante32ComplementoConceptoList {
        Comprobante32ComplementoConcepto[] Item { get; }

        void Add(Comprobante32ComplementoConcepto complementoConcepto);

        Comprobante32ComplementoConcepto AddNew();

        Comprobante32ComplementoConcepto Get(int index);

        int Count { get; }

        void Clear();
    }

    /// <summary>
    /// The complement item interface exposes only Clone to COM, so its XML content cannot be
    /// reached through this interface.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComprobante32ComplementoConceptoAx {
        Comprobante32ComplementoConcepto Clone();
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComprobante32CuentaPredialList {
        Comprobante32CuentaPredial[] Item { get; }

        void Add(Comprobante32CuentaPredial cuentaPredial);

        Comprobante32CuentaPredial AddNew();

        Comprobante32CuentaPredial Get(int index);

        int Count { get; }

        void Clear();
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComprobante32CuentaPredialAx {
        /// <summary>
        /// Numero is the only data member CuentaPredial exposes, as a string in both interfaces.
        /// </summary>
        string Numero { get; set; }

        Comprobante32CuentaPredial Clone();
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComprobante32InformacionAduaneraList {
        Comprobante32InformacionAduanera[] Item { get; }

        void Add(Comprobante32InformacionAduanera informacionAduanera);

        Comprobante32InformacionAduanera AddNew();

        Comprobante32InformacionAduanera Get(int index);

        int Count { get; }

        void Clear();
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComprobante32InformacionAduaneraAx {
        string Aduana { get; set; }

        /// <summary>
        /// Fecha is text here, while IComprobante32InformacionAduanera holds a DateTime, so the
        /// implementing class converts between them.
        /// </summary>
        string Fecha { get; set; }

        string Numero { get; set; }

        Comprobante32InformacionAduanera Clone();
    }

    #endregion
}

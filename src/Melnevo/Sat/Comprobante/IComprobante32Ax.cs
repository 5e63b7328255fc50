/*
 * Declares the late-bound IDispatch interfaces that COM clients use for a 3.2 invoice, its line
 * items, emitter and taxes. Amounts cross as Currency, while dates and the invoice type cross as
 * strings. Child collections come as get-only list objects with Add, AddNew, Get, Count and Clear,
 * so a client can edit the contents but cannot replace the list.
 */
using System;
using System.Runtime.InteropServices;

namespace Melnevo.Sat.Comprobante {
    #region Interfaces de Comprobante32

    /// <summary>
    /// InterfaceIsIDispatch exposes members only through IDispatch name lookup, so scripting
    /// clients resolve them by name at run time rather than through a vtable.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComprobante32Ax {
        Comprobante32Addenda Addenda { get; set; }

        string Certificado { get; set; }

        Comprobante32Complemento Complemento { get; set; }

        /// <summary>
        /// Conceptos has no setter here, unlike in IComprobante32, so COM clients change line items
        /// only through the list's methods.
        /// </summary>
        Comprobante32ConceptoList Conceptos { get; }

        string CondicionesDePago { get; set; }

        /// <summary>
        /// Each amount has a set-only String twin beside its Currency property. Text can be put in
        /// this way, but reading back always goes through the Currency getter.
        /// </summary>
        string DescuentoString { set; }

        /// <summary>
        /// Currency marshalling carries a 64-bit integer scaled by 10,000, so only four decimal
        /// places survive. A value like 1.23456 cannot cross intact, and magnitudes above about 922
        /// trillion do not fit.
        /// </summary>
        decimal Descuento { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }

        bool DescuentoSpecified { get; set; }

        Comprobante32Emisor Emisor { get; set; }

        /// <summary>
        /// Fecha is a string here while IComprobante32 uses DateTime, so the implementing class
        /// must convert between the two.
        /// </summary>
        string Fecha { get; set; }

        string FechaFolioFiscalOrig { get; set; }

        bool FechaFolioFiscalOrigSpecified { get; set; }

        string Folio { get; set; }

        string FolioFiscalOrig { get; set; }

        string FormaDePago { get; set; }

        Comprobante32Impuestos Impuestos { get; set; }

        string LugarExpedicion { get; set; }

        string MetodoDePago { get; set; }

        string Moneda { get; set; }

        string MontoFolioFiscalOrigString { set; }

        decimal MontoFolioFiscalOrig { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }

        bool MontoFolioFiscalOrigSpecified { get; set; }

        string MotivoDescuento { get; set; }

        string NoCertificado { get; set; }

        string NumCtaPago { get; set; }

        Comprobante32Receptor Receptor { get; set; }

        string Sello { get; set; }

        string Serie { get; set; }

        string SerieFolioFiscalOrig { get; set; }

        string SubTotalString { set; }

        decimal SubTotal { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }

        string TipoCambio { get; set; }

        /// <summary>
        /// TipoDeComprobante is text on this side, whereas IComprobante32 uses the
        /// Comprobante32TipoDeComprobante enum.
        /// </summary>
        string TipoDeComprobante { get; set; }

        decimal Total { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }

        string TotalString { set; }

        string Version { get; set; }

        Comprobante32 Clone();

        string Serialize();

        bool Validar(out string result);

        bool ValidarEstructuraXml(out string result);
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComprobante32ConceptoAx {
        string CantidadString { set; }

        decimal Cantidad { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }

        string Descripcion { get; set; }

        string ImporteString { set; }

        decimal Importe { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }

        Comprobante32ComplementoConceptoList ComplementoConcepto { get; }

        Comprobante32CuentaPredialList CuentaPredial { get; }

        Comprobante32InformacionAduaneraList InformacionAduanera { get; }

        Comprobante32ParteList Parte { get; }

        string NoIdentificacion { get; set; }

        string Unidad { get; set; }

        string ValorUnitarioString { set; }

        decimal ValorUnitario { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }

        Comprobante32Concepto Clone();
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComprobante32ConceptoList {
        /// <summary>
        /// Item returns the elements as an array, which COM receives as a SAFEARRAY.
        /// </summary>
        Comprobante32Concepto[] Item { get; }

        /// <summary>
        /// Add takes an element built by the caller, whereas AddNew takes nothing and returns an
        /// element.
        /// </summary>
        void Add(Comprobante32Concepto concepto);

        Comprobante32Concepto AddNew();

        Comprobante32Concepto Get(int index);

        int Count { get; }

        void Clear();
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComprobante32EmisorAx {
        Comprobante32UbicacionFiscal DomicilioFiscal { get; set; }

        Comprobante32Ubicacion ExpedidoEn { get; set; }

        string Nombre { get; set; }

        /// <summary>
        /// RegimenFiscal is a get-only list here too, matching the ObservableCollection property in
        /// IComprobante32Emisor.
        /// </summary>
        Comprobante32RegimenFiscalList RegimenFiscal { get; }

        string Rfc { get; set; }

        Comprobante32Emisor Clone();
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComprobante32ImpuestosAx {
        Comprobante32ImpuestosRetencionesList Retenciones { get; }

        string TotalImpuestosRetenidosString { set; }

        decimal TotalImpuestosRetenidos { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }

        /// <summary>
        /// Each tax total carries its own Specified flag, because otherwise a zero total and an
        /// omitted one could not be told apart.
        /// </summary>
        bool TotalImpuestosRetenidosSpecified { get; set; }

        string TotalImpuestosTrasladadosString { set; }

        decimal TotalImpuestosTrasladados { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }

        bool TotalImpuestosTrasladadosSpecified { get; set; }

        Comprobante32ImpuestosTrasladadosList Traslados { get; }

        Comprobante32Impuestos Clone();
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComprobante32ImpuestosRetencionesList {
        Comprobante32Retencion[] Item { get; }

        void Add(Comprobante32Retencion retencion);

        Comprobante32Retencion AddNew();

        Comprobante32Retencion Get(int index);

        int Count { get; }

        void Clear();
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComprobante32ImpuestosTrasladadosList {
        Comprobante32Traslado[] Item { get; }

        void Add(Comprobante32Traslado traslado);

        Comprobante32Traslado AddNew();

        Comprobante32Traslado Get(int index);

        int Count { get; }

        void Clear();
    }

    #endregion
}

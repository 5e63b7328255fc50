/*
 * Declares the .NET-side contract for a 3.2 invoice: header text and amounts, emitter, receiver,
 * line items, taxes and addenda, plus copying, XML output and validation. Value-type members pair
 * with a Specified flag, and each element has a ShouldSerialize method. These are the two patterns
 * XmlSerializer consults to decide whether to write a member.
 */
using System;
using System.Runtime.InteropServices;
using Melnevo.Sat.Comprobante.Complementos.ImpuestosLocales;

namespace Melnevo.Sat.Comprobante {
    /// <summary>
    /// Hidden from COM. IComprobante32Ax declares the COM-visible counterpart, where dates and the
    /// invoice type are strings.
    /// </summary>
    [ComVisible(false)]
    public interface IComprobante32 {
        Comprobante32Addenda Addenda { get; set; }

        string Certificado { get; set; }

        System.Collections.ObjectModel.ObservableCollection<Comprobante32Concepto> Conceptos { get; set; }

        string CondicionesDePago { get; set; }

        /// <summary>
        /// A decimal cannot be null, so a zero discount and an absent one look alike.
        /// DescuentoSpecified tells them apart for serialization.
        /// </summary>
        decimal Descuento { get; set; }

        bool DescuentoSpecified { get; set; }

        Comprobante32Emisor Emisor { get; set; }

        System.DateTime Fecha { get; set; }

        /// <summary>
        /// FechaFolioFiscalOrig and MontoFolioFiscalOrig follow the same pattern, each with its own
        /// Specified flag.
        /// </summary>
        System.DateTime FechaFolioFiscalOrig { get; set; }

        bool FechaFolioFiscalOrigSpecified { get; set; }

        string Folio { get; set; }

        string FolioFiscalOrig { get; set; }

        string FormaDePago { get; set; }

        Comprobante32Impuestos Impuestos { get; set; }

        string LugarExpedicion { get; set; }

        string MetodoDePago { get; set; }

        string Moneda { get; set; }

        decimal MontoFolioFiscalOrig { get; set; }

        bool MontoFolioFiscalOrigSpecified { get; set; }

        string MotivoDescuento { get; set; }

        string NoCertificado { get; set; }

        string NumCtaPago { get; set; }

        Comprobante32Receptor Receptor { get; set; }

        string Sello { get; set; }

        string Serie { get; set; }

        string SerieFolioFiscalOrig { get; set; }

        decimal SubTotal { get; set; }

        string TipoCambio { get; set; }

        Comprobante32TipoDeComprobante TipoDeComprobante { get; set; }

        decimal Total { get; set; }

        string Version { get; set; }

        Comprobante32 Clone();

        /// <summary>
        /// Serialize returns the XML as a string rather than writing it to a stream.
        /// </summary>
        string Serialize();

        bool ShouldSerializeAddenda();

        bool ShouldSerializeCertificado();

        bool ShouldSerializeComplemento();

        bool ShouldSerializeConceptos();

        bool ShouldSerializeCondicionesDePago();

        bool ShouldSerializeDescuento();

        bool ShouldSerializeEmisor();

        bool ShouldSerializeFecha();

        bool ShouldSerializeFechaFolioFiscalOrig();

        bool ShouldSerializeFolio();

        bool ShouldSerializeFolioFiscalOrig();

        bool ShouldSerializeFormaDePago();

        bool ShouldSerializeImpuestos();

        bool ShouldSerializeLugarExpedicion();

        bool ShouldSerializeMetodoDePago();

        bool ShouldSerializeMoneda();

        bool ShouldSerializeMontoFolioFiscalOrig();

        bool ShouldSerializeMotivoDescuento();

        bool ShouldSerializeNoCertificado();

        bool ShouldSerializeNumCtaPago();

        bool ShouldSerializeReceptor();

        bool ShouldSerializeSello();

        bool ShouldSerializeSerie();

        bool ShouldSerializeSerieFolioFiscalOrig();

        bool ShouldSerializeSubTotal();

        bool ShouldSerializeTipoCambio();

        bool ShouldSerializeTotal();

        bool ShouldSerializeVersion();

        /// <summary>
        /// Both validators report pass or fail as the bool and return their text through the out
        /// parameter result.
        /// </summary>
        bool Validar(out string result);

        bool ValidarEstructuraXml(out string result);

    }
}

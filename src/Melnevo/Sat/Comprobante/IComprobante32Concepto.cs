/*
 * Declares the .NET contracts for a line item and its child records. Every data member is followed
 * by a ShouldSerialize method that XmlSerializer calls to decide whether to write it. The child
 * records sit in ObservableCollections, so bound views are told of additions and removals.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using System.Xml;

namespace Melnevo.Sat.Comprobante {
    [ComVisible(false)]
    public interface IComprobante32Concepto {
        /// <summary>
        /// Cantidad, Importe and ValorUnitario are decimals with no Specified flag, so leaving one
        /// out of the XML rests entirely on its ShouldSerialize method.
        /// </summary>
        decimal Cantidad { get; set; }

        bool ShouldSerializeCantidad();

        ObservableCollection<Comprobante32ComplementoConcepto> ComplementoConcepto { get; set; }

        bool ShouldSerializeComplementoConcepto();

        ObservableCollection<Comprobante32CuentaPredial> CuentaPredial { get; set; }

        bool ShouldSerializeCuentaPredial();

        string Descripcion { get; set; }

        bool ShouldSerializeDescripcion();

        decimal Importe { get; set; }

        bool ShouldSerializeImporte();

        ObservableCollection<Comprobante32InformacionAduanera> InformacionAduanera { get; set; }

        bool ShouldSerializeInformacionAduanera();

        string NoIdentificacion { get; set; }

        bool ShouldSerializeNoIdentificacion();

        ObservableCollection<Comprobante32Parte> Parte { get; set; }

        bool ShouldSerializeParte();

        string Unidad { get; set; }

        bool ShouldSerializeUnidad();

        decimal ValorUnitario { get; set; }

        bool ShouldSerializeValorUnitario();

        Comprobante32Concepto Clone();
    }

    [ComVisible(false)]
    public interface IComprobante32ComplementoConcepto {
        /// <summary>
        /// Concept complements are held as raw XmlElement nodes, in the same way as the top-level
        /// complement.
        /// </summary>
        ObservableCollection<XmlElement> ComplementoConcepto { get; set; }

        bool ShouldSerializeComplementoConcepto();

        Comprobante32ComplementoConcepto Clone();
    }

    [ComVisible(false)]
    public interface IComprobante32CuentaPredial {
        string Numero { get; set; }

        bool ShouldSerializeNumero();

        Comprobante32CuentaPredial Clone();
    }

    [ComVisible(false)]
    public interface IComprobante32InformacionAduanera {
        string Aduana { get; set; }

        bool ShouldSerializeAduana();

        /// <summary>
        /// Fecha is a DateTime, which cannot be null, so ShouldSerializeFecha alone decides whether
        /// a default date is written.
        /// </summary>
        DateTime Fecha { get; set; }
        bool ShouldSerializeFecha();

        string Numero { get; set; }

        bool ShouldSerializeNumero();

        Comprobante32InformacionAduanera Clone();
    }
}

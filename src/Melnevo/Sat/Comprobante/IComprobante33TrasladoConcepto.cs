/*
 * Contract for one TrasladoConcepto, hidden from COM, with Base and Importe decimals and typed
 * Impuesto, TasaOCuota and TipoFactor, each with a ShouldSerialize check.
 */
namespace Melnevo.Sat.Comprobante {
    using System.Xml.Serialization;

    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IComprobante33TrasladoConcepto {
        decimal Base { get; set; }

        bool ShouldSerializeBase();

        decimal Importe { get; set; }

        bool ShouldSerializeImporte();

        /// <summary>
        /// Importe and TasaOCuota carry Specified flags, so XmlSerializer writes them only when
        /// their flag is true, while Base is always governed by its ShouldSerialize check alone.
        /// </summary>
        bool ImporteSpecified { get; set; }

        Comprobante33Impuesto Impuesto { get; set; }

        bool ShouldSerializeImpuesto();

        Comprobante33TasaOCuota TasaOCuota { get; set; }

        bool ShouldSerializeTasaOCuota();

        bool TasaOCuotaSpecified { get; set; }

        Comprobante33TipoFactor TipoFactor { get; set; }

        bool ShouldSerializeTipoFactor();

        Comprobante33TrasladoConcepto Clone();
    }
}

/*
 * Contract for one RetencionConcepto, hidden from COM, with Base, Importe and TasaOCuota decimals
 * and typed Impuesto and TipoFactor, each with a ShouldSerialize check.
 */
namespace Melnevo.Sat.Comprobante {
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [ComVisible(false)]
    public interface IComprobante33RetencionConcepto {
        decimal Base { get; set; }

        bool ShouldSerializeBase();

        decimal Importe { get; set; }

        bool ShouldSerializeImporte();

        Comprobante33Impuesto Impuesto { get; set; }

        bool ShouldSerializeImpuesto();

        /// <summary>
        /// Here TasaOCuota is a plain decimal, whereas the Traslado contracts type it as
        /// Comprobante33TasaOCuota.
        /// </summary>
        decimal TasaOCuota { get; set; }

        bool ShouldSerializeTasaOCuota();

        Comprobante33TipoFactor TipoFactor { get; set; }

        bool ShouldSerializeTipoFactor();

        Comprobante33RetencionConcepto Clone();
    }
}

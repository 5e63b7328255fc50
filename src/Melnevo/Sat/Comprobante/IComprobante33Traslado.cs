/*
 * Contract for one Traslado, hidden from COM, with a decimal Importe and typed Impuesto,
 * TasaOCuota and TipoFactor, each with a ShouldSerialize check.
 */
namespace Melnevo.Sat.Comprobante {
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [ComVisible(false)]
    public interface IComprobante33Traslado {
        decimal Importe { get; set; }

        bool ShouldSerializeImporte();

        Comprobante33Impuesto Impuesto { get; set; }

        bool ShouldSerializeImpuesto();

        /// <summary>
        /// TasaOCuota is typed as Comprobante33TasaOCuota here, not as a decimal.
        /// </summary>
        Comprobante33TasaOCuota TasaOCuota { get; set; }

        bool ShouldSerializeTasaOCuota();

        Comprobante33TipoFactor TipoFactor { get; set; }

        bool ShouldSerializeTipoFactor();

        Comprobante33Traslado Clone();
    }
}

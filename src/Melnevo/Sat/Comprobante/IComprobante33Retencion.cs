/*
 * Contract for one Retencion, hidden from COM, holding an Importe decimal and a typed Impuesto,
 * each with a ShouldSerialize check.
 */
namespace Melnevo.Sat.Comprobante {
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [ComVisible(false)]
    public interface IComprobante33Retencion {
        decimal Importe { get; set; }

        bool ShouldSerializeImporte();

        Comprobante33Impuesto Impuesto { get; set; }

        bool ShouldSerializeImpuesto();

        Comprobante33Retencion Clone();
    }
}

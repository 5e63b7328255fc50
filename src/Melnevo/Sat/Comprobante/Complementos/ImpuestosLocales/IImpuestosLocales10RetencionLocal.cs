/*
 * Contract for one local retention entry, hidden from COM, where each value has a ShouldSerialize
 * method that XmlSerializer calls to decide whether to write it.
 */
namespace Melnevo.Sat.Comprobante.Complementos.ImpuestosLocales {
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [ComVisible(false)]
    public interface IImpuestosLocales10RetencionLocal {
        string ImpLocRetenido { get; set; }

        bool ShouldSerializeImpLocRetenido();

        decimal Importe { get; set; }

        bool ShouldSerializeImporte();

        decimal TasadeRetencion { get; set; }

        bool ShouldSerializeTasadeRetencion();

        ImpuestosLocales10RetencionLocal Clone();
    }
}

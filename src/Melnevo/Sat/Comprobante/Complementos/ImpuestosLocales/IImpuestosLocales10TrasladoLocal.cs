/*
 * Contract for one local transfer entry, hidden from COM, where each value has a ShouldSerialize
 * method that XmlSerializer calls to decide whether to write it.
 */
namespace Melnevo.Sat.Comprobante.Complementos.ImpuestosLocales {
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [ComVisible(false)]
    public interface IImpuestosLocales10TrasladoLocal {
        string ImpLocTrasladado { get; set; }

        bool ShouldSerializeImpLocTrasladado();

        decimal Importe { get; set; }

        bool ShouldSerializeImporte();

        decimal TasaDeTraslado { get; set; }

        bool ShouldSerializeTasaDeTraslado();

        ImpuestosLocales10TrasladoLocal Clone();
    }
}

/*
 * Contract for one Ine10 entity accounting entry, hidden from COM, holding a single integer and
 * its ShouldSerialize check.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Ine {
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [ComVisible(false)]
    public interface IIne10EntidadContabilidad {
        int IdContabilidad { get; set; }

        bool ShouldSerializeIdContabilidad();

        Ine10EntidadContabilidad Clone();
    }
}

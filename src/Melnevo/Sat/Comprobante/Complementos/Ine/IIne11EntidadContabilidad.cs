/*
 * Contract for one Ine11 entity accounting entry, hidden from COM, holding a single integer and
 * its ShouldSerialize check.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Ine {
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [ComVisible(false)]
    public interface IIne11EntidadContabilidad {
        int IdContabilidad { get; set; }

        Ine11EntidadContabilidad Clone();

        bool ShouldSerializeIdContabilidad();
    }
}

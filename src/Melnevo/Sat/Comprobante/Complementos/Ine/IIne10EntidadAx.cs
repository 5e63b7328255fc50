/*
 * COM dispatch view of one Ine10 entity, where the typed members become strings and Contabilidad
 * becomes a read-only list wrapper.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Ine {
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IIne10EntidadAx {
        string Ambito { get; set; }

        bool AmbitoSpecified { get; set; }

        Ine10EntidadContabilidadList Contabilidad { get; }

        string ClaveEntidad { get; set; }

        Ine10Entidad Clone();
    }
}

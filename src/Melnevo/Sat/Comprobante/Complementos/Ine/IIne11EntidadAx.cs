/*
 * COM dispatch view of one Ine11 entity, where the typed members become strings and Contabilidad
 * becomes a list wrapper.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Ine {
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IIne11EntidadAx {
        string Ambito { get; set; }

        bool AmbitoSpecified { get; set; }

        Ine11EntidadContabilidadList Contabilidad { get; }

        string ClaveEntidad { get; set; }

        Ine11Entidad Clone();

        /// <summary>
        /// These ShouldSerialize checks are callable through dispatch here, which is not the case
        /// in IIne10EntidadAx.
        /// </summary>
        bool ShouldSerializeAmbito();

        bool ShouldSerializeClaveEntidad();

        bool ShouldSerializeContabilidad();
    }
}

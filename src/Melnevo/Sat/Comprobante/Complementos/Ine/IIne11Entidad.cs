/*
 * Contract for one Ine11 entity, hidden from COM, holding Ambito with its Specified flag, an
 * observable Contabilidad collection and ClaveEntidad, with a ShouldSerialize check for each.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Ine {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [ComVisible(false)]
    public interface IIne11Entidad {
        Ine11EntidadAmbito Ambito { get; set; }

        bool ShouldSerializeAmbito();

        /// <summary>
        /// When this flag is false, XmlSerializer leaves Ambito out, whatever its value.
        /// </summary>
        bool AmbitoSpecified { get; set; }

        System.Collections.ObjectModel.ObservableCollection<Ine11EntidadContabilidad> Contabilidad { get; set; }

        bool ShouldSerializeContabilidad();

        Ine11ClaveEntidad ClaveEntidad { get; set; }

        bool ShouldSerializeClaveEntidad();

        Ine11Entidad Clone();
    }
}

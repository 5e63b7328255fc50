/*
 * Typed contract for the Ine11 complement, hidden from COM, holding its entities as an observable
 * collection along with scalar fields, where each field has a ShouldSerialize check.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Ine {
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [ComVisible(false)]
    public interface IIne11 {
        System.Collections.ObjectModel.ObservableCollection<Ine11Entidad> Entidad { get; set; }

        bool ShouldSerializeEntidad();

        int IdContabilidad { get; set; }

        /// <summary>
        /// By XmlSerializer convention, this flag decides whether IdContabilidad is written at all.
        /// </summary>
        bool IdContabilidadSpecified { get; set; }

        bool ShouldSerializeIdContabilidad();

        Ine11TipoComite TipoComite { get; set; }

        bool ShouldSerializeTipoComite();

        bool TipoComiteSpecified { get; set; }

        /// <summary>
        /// TipoProceso has no Specified flag, so only its ShouldSerialize method decides whether it
        /// is written.
        /// </summary>
        Ine11TipoProceso TipoProceso { get; set; }

        bool ShouldSerializeTipoProceso();

        string Version { get; set; }

        bool ShouldSerializeVersion();

        Ine11 Clone();

        string Serialize();
    }
}

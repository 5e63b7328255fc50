/*
 * Typed contract for the Ine10 complement, hidden from COM, holding its entities as an observable
 * collection along with scalar fields, where each field has a ShouldSerialize check.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Ine {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [ComVisible(false)]
    public interface IIne10 {
        System.Collections.ObjectModel.ObservableCollection<Ine10Entidad> Entidad { get; set; }

        bool ShouldSerializeEntidad();

        int IdContabilidad { get; set; }

        /// <summary>
        /// By XmlSerializer convention, a Specified flag paired with a value-type member decides
        /// whether that member is written at all.
        /// </summary>
        bool IdContabilidadSpecified { get; set; }

        bool ShouldSerializeIdContabilidad();

        Ine10TipoComite TipoComite { get; set; }

        bool ShouldSerializeTipoComite();

        bool TipoComiteSpecified { get; set; }

        /// <summary>
        /// TipoProceso has no Specified flag, so only ShouldSerializeTipoProceso governs whether it
        /// is written.
        /// </summary>
        Ine10TipoProceso TipoProceso { get; set; }

        bool ShouldSerializeTipoProceso();

        string Version { get; set; }

        bool ShouldSerializeVersion();

        Ine10 Clone();

        string Serialize();
    }
}

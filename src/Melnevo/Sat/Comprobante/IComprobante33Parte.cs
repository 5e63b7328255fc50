/*
 * Contract for one Parte line, hidden from COM, with quantities, codes, text and a
 * customs-information collection, where each member has a ShouldSerialize check that XmlSerializer
 * consults.
 */
namespace Melnevo.Sat.Comprobante {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [ComVisible(false)]
    public interface IComprobante33Parte {
        /// <summary>
        /// Cantidad has no Specified flag, so only ShouldSerializeCantidad decides whether it is
        /// written.
        /// </summary>
        decimal Cantidad { get; set; }

        bool ShouldSerializeCantidad();

        string ClaveProdServ { get; set; }

        bool ShouldSerializeClaveProdServ();

        string Descripcion { get; set; }

        bool ShouldSerializeDescripcion();

        decimal Importe { get; set; }

        /// <summary>
        /// Under XmlSerializer's Specified convention, Importe is omitted when this flag is false,
        /// even if it holds a value.
        /// </summary>
        bool ImporteSpecified { get; set; }

        bool ShouldSerializeImporte();

        /// <summary>
        /// Unlike the scalar members, customs information is a collection, and it is exposed
        /// through the ObservableCollection type.
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<Comprobante33InformacionAduanera> InformacionAduanera { get; set; }

        bool ShouldSerializeInformacionAduanera();

        string NoIdentificacion { get; set; }

        bool ShouldSerializeNoIdentificacion();

        string Unidad { get; set; }

        bool ShouldSerializeUnidad();

        decimal ValorUnitario { get; set; }

        /// <summary>
        /// Same Specified convention as ImporteSpecified, applied to ValorUnitario.
        /// </summary>
        bool ValorUnitarioSpecified { get; set; }

        bool ShouldSerializeValorUnitario();

        Comprobante33Parte Clone();
    }
}

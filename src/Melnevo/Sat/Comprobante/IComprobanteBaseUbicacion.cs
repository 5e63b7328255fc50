/*
 * Contract for a postal location, hidden from COM, made of ten string parts, each with a
 * ShouldSerialize method that XmlSerializer calls to decide whether to write that part.
 */
namespace Melnevo.Sat.Comprobante {
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [ComVisible(false)]
    public interface IComprobanteBaseUbicacion {
        string Calle { get; set; }

        bool ShouldSerializeCalle();

        string CodigoPostal { get; set; }

        bool ShouldSerializeCodigoPostal();

        string Colonia { get; set; }

        bool ShouldSerializeColonia();

        string Estado { get; set; }

        bool ShouldSerializeEstado();

        string Localidad { get; set; }

        bool ShouldSerializeLocalidad();

        string Municipio { get; set; }

        bool ShouldSerializeMunicipio();

        string NoExterior { get; set; }

        bool ShouldSerializeNoExterior();

        string NoInterior { get; set; }

        bool ShouldSerializeNoInterior();

        string Pais { get; set; }

        bool ShouldSerializePais();

        string Referencia { get; set; }

        bool ShouldSerializeReferencia();

        /// <summary>
        /// Clone returns a ComprobanteBaseUbicacion, so the copy keeps the concrete type.
        /// </summary>
        ComprobanteBaseUbicacion Clone();
    }
}

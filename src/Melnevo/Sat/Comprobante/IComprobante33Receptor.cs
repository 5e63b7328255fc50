/*
 * Contract for the receiver, hidden from COM, with text fields and the typed ResidenciaFiscal and
 * UsoCfdi, where each member has a ShouldSerialize check.
 */
namespace Melnevo.Sat.Comprobante {
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [ComVisible(false)]
    public interface IComprobante33Receptor {
        string Nombre { get; set; }

        bool ShouldSerializeNombre();

        string NumRegIdTrib { get; set; }

        bool ShouldSerializeNumRegIdTrib();

        Comprobante33Pais ResidenciaFiscal { get; set; }

        /// <summary>
        /// ResidenciaFiscal alone carries a Specified flag, so XmlSerializer writes it only when
        /// this is true.
        /// </summary>
        bool ResidenciaFiscalSpecified { get; set; }

        bool ShouldSerializeResidenciaFiscal();

        string Rfc { get; set; }

        bool ShouldSerializeRfc();

        Comprobante33UsoCfdi UsoCfdi { get; set; }

        bool ShouldSerializeUsoCfdi();

        Comprobante33Receptor Clone();
    }
}

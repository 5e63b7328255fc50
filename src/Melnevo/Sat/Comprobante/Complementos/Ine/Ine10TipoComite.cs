/*
 * Committee type for Ine10, where XmlEnum supplies the spaced XML values that C# identifiers
 * cannot hold.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Ine
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Serializable]
    [ComVisible(false)]
    public enum Ine10TipoComite
    {
        [XmlEnum("Ejecutivo Nacional")]
        EjecutivoNacional,
        [XmlEnum("Ejecutivo Estatal")]
        EjecutivoEstatal
    }
}

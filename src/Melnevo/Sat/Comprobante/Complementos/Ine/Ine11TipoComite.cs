/*
 * Committee type for Ine11, which adds Directivo Estatal to the two Ine10 values. XmlEnum supplies
 * each spaced XML value, since identifiers cannot contain spaces.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Ine
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Serializable]
    [ComVisible(false)]
    public enum Ine11TipoComite
    {
        [XmlEnum("Ejecutivo Nacional")]
        EjecutivoNacional,
        [XmlEnum("Ejecutivo Estatal")]
        EjecutivoEstatal,
        [XmlEnum("Directivo Estatal")]
        DirectivoEstatal,
    }
}

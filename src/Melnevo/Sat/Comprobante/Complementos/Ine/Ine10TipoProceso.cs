/*
 * Process type for Ine10; with no XmlEnum, the accented member names themselves are the XML
 * values.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Ine
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;

    [Serializable]
    [ComVisible(false)]
    public enum Ine10TipoProceso
    {
        Ordinario,
        Precampaña,
        Campaña
    }
}

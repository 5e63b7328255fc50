/*
 * Codes for overtime-hour kinds, serialized as two-digit XmlEnum text; numeric order does not
 * follow the rate, since H03 is "Simples" while H01 is "Dobles".
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    [Serializable]
    [ComVisible(false)]
    public enum Nomina12TipoHoras
    {
        [Description("Dobles")]
        [XmlEnum("01")]
        H01 = 1,
        [Description("Triples")]
        [XmlEnum("02")]
        H02 = 2,
        [Description("Simples")]
        [XmlEnum("03")]
        H03 = 3,
    }
}

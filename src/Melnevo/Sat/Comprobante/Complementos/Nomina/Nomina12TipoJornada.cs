/*
 * Codes for the workday type, serialized as two-digit XmlEnum text. J01 is declared after J03, but
 * the XML text and the order from Enum.GetValues both follow the values, not the declaration
 * order.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    [Serializable]
    [ComVisible(false)]
    public enum Nomina12TipoJornada
    {
        [Description("Nocturna")]
        [XmlEnum("02")]
        J02 = 2,
        [Description("Mixta")]
        [XmlEnum("03")]
        J03 = 3,
        [Description("Diurna")]
        [XmlEnum("01")]
        J01 = 1,
        [Description("Por hora")]
        [XmlEnum("04")]
        J04 = 4,
        [Description("Reducida")]
        [XmlEnum("05")]
        J05 = 5,
        [Description("Continuada")]
        [XmlEnum("06")]
        J06 = 6,
        [Description("Partida")]
        [XmlEnum("07")]
        J07 = 7,
        [Description("Por turnos")]
        [XmlEnum("08")]
        J08 = 8,
        /// <summary>
        /// 99 stands apart from the 01–08 run. Because no member has the value 0, an unset field of
        /// this type has no XML text.
        /// </summary>
        [Description("Otra Jornada")]
        [XmlEnum("99")]
        J99 = 99,
    }
}

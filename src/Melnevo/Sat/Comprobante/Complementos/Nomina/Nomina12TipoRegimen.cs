/*
 * Codes for the contracting regime, serialized as two-digit XmlEnum text from "02" to "11" plus
 * "99". No member has the value 0 or 1. R03 is declared before R02, but the declaration order
 * changes neither the XML text nor Enum.GetValues, which sorts by value.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    [Serializable]
    [ComVisible(false)]
    public enum Nomina12TipoRegimen
    {
        [Description("Jubilados")]
        [XmlEnum("03")]
        R03 = 3,
        [Description("Sueldos")]
        [XmlEnum("02")]
        R02 = 2,
        [Description("Pensionados")]
        [XmlEnum("04")]
        R04 = 4,
        /// <summary>
        /// R05 to R11 are all "Asimilados" regimes, told apart only by label and code.
        /// </summary>
        [Description("Asimilados Miembros Sociedades Cooperativas Produccion")]
        [XmlEnum("05")]
        R05 = 5,
        [Description("Asimilados Integrantes Sociedades Asociaciones Civiles")]
        [XmlEnum("06")]
        R06 = 6,
        [Description("Asimilados Miembros consejos")]
        [XmlEnum("07")]
        R07 = 7,
        [Description("Asimilados comisionistas")]
        [XmlEnum("08")]
        R08 = 8,
        [Description("Asimilados Honorarios")]
        [XmlEnum("09")]
        R09 = 9,
        [Description("Asimilados acciones")]
        [XmlEnum("10")]
        R10 = 10,
        [Description("Asimilados otros")]
        [XmlEnum("11")]
        R11 = 11,
        [Description("Otro Regimen")]
        [XmlEnum("99")]
        R99 = 99,
    }
}

/*
 * Codes for the cause of a work disability, serialized as "01" to "03"; the Spanish Description
 * labels are display text and never reach the XML.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    [Serializable]
    [ComVisible(false)]
    public enum Nomina12TipoIncapacidad
    {
        [Description("Riesgo de trabajo.")]
        [XmlEnum("01")]
        I01 = 1,
        [Description("Enfermedad en general.")]
        [XmlEnum("02")]
        I02 = 2,
        [Description("Maternidad.")]
        [XmlEnum("03")]
        I03 = 3,
    }
}

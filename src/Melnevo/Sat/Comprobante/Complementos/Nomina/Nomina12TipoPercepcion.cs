/*
 * Codes for the income concepts a payroll record can carry. Each is written to XML as its
 * three-digit XmlEnum text and read back only from that exact text. Member values equal the codes
 * as integers, so P019 is 19 and writes "019". Codes 007, 008, 016 to 018 and 040 to 043 have no
 * member, so Enum.IsDefined returns false for those values and their text fails to deserialize.
 * Many of these concepts reappear as "Ajuste en" adjustments in Nomina12TipoDeduccion, split into
 * Exento and Gravado codes.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    [Serializable]
    [ComVisible(false)]
    public enum Nomina12TipoPercepcion
    {
        /// <summary>
        /// P001 is 1, so default(Nomina12TipoPercepcion), which is 0, matches no member and has no
        /// XML text.
        /// </summary>
        [Description("Sueldos, Salarios  Rayas y Jornales")]
        [XmlEnum("001")]
        P001 = 1,
        [Description("Gratificación Anual (Aguinaldo)")]
        [XmlEnum("002")]
        P002 = 2,
        [Description("Participación de los Trabajadores en las Utilidades PTU")]
        [XmlEnum("003")]
        P003 = 3,
        [Description("Reembolso de Gastos Médicos Dentales y Hospitalarios")]
        [XmlEnum("004")]
        P004 = 4,
        [Description("Fondo de Ahorro")]
        [XmlEnum("005")]
        P005 = 5,
        [Description("Caja de ahorro")]
        [XmlEnum("006")]
        P006 = 6,
        /// <summary>
        /// The value 9 follows 6 directly, because codes 007 and 008 have no member.
        /// </summary>
        [Description("Contribuciones a Cargo del Trabajador Pagadas por el Patrón")]
        [XmlEnum("009")]
        P009 = 9,
        [Description("Premios por puntualidad")]
        [XmlEnum("010")]
        P010 = 10,
        [Description("Prima de Seguro de vida")]
        [XmlEnum("011")]
        P011 = 11,
        [Description("Seguro de Gastos Médicos Mayores")]
        [XmlEnum("012")]
        P012 = 12,
        [Description("Cuotas Sindicales Pagadas por el Patrón")]
        [XmlEnum("013")]
        P013 = 13,
        [Description("Subsidios por incapacidad")]
        [XmlEnum("014")]
        P014 = 14,
        [Description("Becas para trabajadores y/o hijos")]
        [XmlEnum("015")]
        P015 = 15,
        /// <summary>
        /// The list jumps from 015 to 019. This concept's adjustments are D038 (Exento) and D039
        /// (Gravado) in Nomina12TipoDeduccion.
        /// </summary>
        [Description("Horas extra")]
        [XmlEnum("019")]
        P019 = 19,
        [Description("Prima dominical")]
        [XmlEnum("020")]
        P020 = 20,
        [Description("Prima vacacional")]
        [XmlEnum("021")]
        P021 = 21,
        [Description("Prima por antigüedad")]
        [XmlEnum("022")]
        P022 = 22,
        [Description("Pagos por separación")]
        [XmlEnum("023")]
        P023 = 23,
        [Description("Seguro de retiro")]
        [XmlEnum("024")]
        P024 = 24,
        [Description("Indemnizaciones")]
        [XmlEnum("025")]
        P025 = 25,
        [Description("Reembolso por funeral")]
        [XmlEnum("026")]
        P026 = 26,
        [Description("Cuotas de seguridad social pagadas por el patrón")]
        [XmlEnum("027")]
        P027 = 27,
        [Description("Comisiones")]
        [XmlEnum("028")]
        P028 = 28,
        /// <summary>
        /// P029 to P037 map, in the same order, to the adjustment pairs D054 to D062 (Exento) and
        /// D089 to D097 (Gravado). For example, P029 goes with D054 and D089.
        /// </summary>
        [Description("Vales de despensa")]
        [XmlEnum("029")]
        P029 = 29,
        [Description("Vales de restaurante")]
        [XmlEnum("030")]
        P030 = 30,
        [Description("Vales de gasolina")]
        [XmlEnum("031")]
        P031 = 31,
        [Description("Vales de ropa")]
        [XmlEnum("032")]
        P032 = 32,
        [Description("Ayuda para renta")]
        [XmlEnum("033")]
        P033 = 33,
        [Description("Ayuda para artículos escolares")]
        [XmlEnum("034")]
        P034 = 34,
        [Description("Ayuda para anteojos")]
        [XmlEnum("035")]
        P035 = 35,
        [Description("Ayuda para transporte")]
        [XmlEnum("036")]
        P036 = 36,
        [Description("Ayuda para gastos de funeral")]
        [XmlEnum("037")]
        P037 = 37,
        [Description("Otros ingresos por salarios")]
        [XmlEnum("038")]
        P038 = 38,
        [Description("Jubilaciones, pensiones o haberes de retiro")]
        [XmlEnum("039")]
        P039 = 39,
        /// <summary>
        /// Codes 040 to 043 are skipped, so 039 is followed by 044.
        /// </summary>
        [Description("Jubilaciones, pensiones o haberes de retiro en parcialidades")]
        [XmlEnum("044")]
        P044 = 44,
        [Description("Ingresos en acciones o títulos valor que representan bienes")]
        [XmlEnum("045")]
        P045 = 45,
        /// <summary>
        /// The adjustment for this concept in Nomina12TipoDeduccion is D098, worded "Ajuste a"
        /// rather than "Ajuste en".
        /// </summary>
        [Description("Ingresos asimilados a salarios")]
        [XmlEnum("046")]
        P046 = 46,
        [Description("Alimentación")]
        [XmlEnum("047")]
        P047 = 47,
        [Description("Habitación")]
        [XmlEnum("048")]
        P048 = 48,
        [Description("Premios por asistencia")]
        [XmlEnum("049")]
        P049 = 49,
        /// <summary>
        /// P050 is the highest member. Its adjustments in Nomina12TipoDeduccion are D080 and D081,
        /// the unproven and advance forms of Viáticos.
        /// </summary>
        [Description("Viáticos")]
        [XmlEnum("050")]
        P050 = 50,
    }
}

/*
 * Lists the deduction types a payroll record can carry, one member for each code from 001 to 099
 * with no gaps. XmlSerializer writes and reads each member by the three-digit text in its XmlEnum
 * attribute, so the XML never holds the member name or its numeric value. Each member's number
 * equals its code read as an integer, as D024 = 24 for "024". The Description attribute holds a
 * Spanish label for display and plays no part in serialization. From code 024 on, most labels
 * start with "Ajuste en" and name an income concept from Nomina12TipoPercepcion or
 * Nomina12TipoOtroPago, followed by its tax treatment.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    /// <summary>
    /// Runtime serializers that honor Serializable store the numeric value, while XML stores the
    /// code text, so renumbering a member affects only the first and reordering members affects
    /// neither. ComVisible(false) keeps the enum hidden from COM. default(Nomina12TipoDeduccion) is
    /// 0, which matches no member and so has no XML text.
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    public enum Nomina12TipoDeduccion
    {
        /// <summary>
        /// Matching is on exact text: "001" deserializes to D001, while "1" or "01" has no match
        /// and makes deserialization fail.
        /// </summary>
        [Description("Seguridad social")]
        [XmlEnum("001")]
        D001 = 1,
        [Description("ISR")]
        [XmlEnum("002")]
        D002 = 2,
        [Description("Aportaciones a retiro, cesantía en edad avanzada y vejez.")]
        [XmlEnum("003")]
        D003 = 3,
        /// <summary>
        /// The label "Otros" only tells readers what the code means; the XML carries nothing but
        /// "004".
        /// </summary>
        [Description("Otros")]
        [XmlEnum("004")]
        D004 = 4,
        [Description("Aportaciones a Fondo de vivienda")]
        [XmlEnum("005")]
        D005 = 5,
        [Description("Descuento por incapacidad")]
        [XmlEnum("006")]
        D006 = 6,
        [Description("Pensión alimenticia")]
        [XmlEnum("007")]
        D007 = 7,
        [Description("Renta")]
        [XmlEnum("008")]
        D008 = 8,
        [Description("Préstamos provenientes del Fondo Nacional de la Vivienda para los Trabajadores")]
        [XmlEnum("009")]
        D009 = 9,
        [Description("Pago por crédito de vivienda")]
        [XmlEnum("010")]
        D010 = 10,
        [Description("Pago de abonos INFONACOT")]
        [XmlEnum("011")]
        D011 = 11,
        [Description("Anticipo de salarios")]
        [XmlEnum("012")]
        D012 = 12,
        [Description("Pagos hechos con exceso al trabajador")]
        [XmlEnum("013")]
        D013 = 13,
        [Description("Errores")]
        [XmlEnum("014")]
        D014 = 14,
        [Description("Pérdidas")]
        [XmlEnum("015")]
        D015 = 15,
        [Description("Averías")]
        [XmlEnum("016")]
        D016 = 16,
        [Description("Adquisición de artículos producidos por la empresa o establecimiento")]
        [XmlEnum("017")]
        D017 = 17,
        [Description("Cuotas para la constitución y fomento de sociedades cooperativas y de cajas de ahorro")]
        [XmlEnum("018")]
        D018 = 18,
        [Description("Cuotas sindicales")]
        [XmlEnum("019")]
        D019 = 19,
        [Description("Ausencia (Ausentismo)")]
        [XmlEnum("020")]
        D020 = 20,
        [Description("Cuotas obrero patronales")]
        [XmlEnum("021")]
        D021 = 21,
        [Description("Impuestos Locales")]
        [XmlEnum("022")]
        D022 = 22,
        /// <summary>
        /// D023 is the last plain deduction code; from D024 on, each label starts with "Ajuste" and
        /// refers to an income or payment concept.
        /// </summary>
        [Description("Aportaciones voluntarias")]
        [XmlEnum("023")]
        D023 = 23,
        /// <summary>
        /// D024 and D025 adjust the concept of P002 in Nomina12TipoPercepcion, split into exempt
        /// (Exento) and taxed (Gravado) parts; D026 and D027 repeat the split for PTU, which is
        /// P003.
        /// </summary>
        [Description("Ajuste en Gratificación Anual (Aguinaldo) Exento")]
        [XmlEnum("024")]
        D024 = 24,
        [Description("Ajuste en Gratificación Anual (Aguinaldo) Gravado")]
        [XmlEnum("025")]
        D025 = 25,
        [Description("Ajuste en Participación de los Trabajadores en las Utilidades PTU Exento")]
        [XmlEnum("026")]
        D026 = 26,
        [Description("Ajuste en Participación de los Trabajadores en las Utilidades PTU Gravado")]
        [XmlEnum("027")]
        D027 = 27,
        /// <summary>
        /// Of D028 to D062, most members are the exempt side. Many taxed counterparts sit later,
        /// from D082 to D097, so a pair is not always adjacent. For example, D029 (Fondo de ahorro
        /// Exento) pairs with D082 (Fondo de ahorro Gravado).
        /// </summary>
        [Description("Ajuste en Reembolso de Gastos Médicos Dentales y Hospitalarios Exento")]
        [XmlEnum("028")]
        D028 = 28,
        [Description("Ajuste en Fondo de ahorro Exento")]
        [XmlEnum("029")]
        D029 = 29,
        [Description("Ajuste en Caja de ahorro Exento")]
        [XmlEnum("030")]
        D030 = 30,
        [Description("Ajuste en Contribuciones a Cargo del Trabajador Pagadas por el Patrón Exento")]
        [XmlEnum("031")]
        D031 = 31,
        [Description("Ajuste en Premios por puntualidad Gravado")]
        [XmlEnum("032")]
        D032 = 32,
        [Description("Ajuste en Prima de Seguro de vida Exento")]
        [XmlEnum("033")]
        D033 = 33,
        [Description("Ajuste en Seguro de Gastos Médicos Mayores Exento")]
        [XmlEnum("034")]
        D034 = 34,
        [Description("Ajuste en Cuotas Sindicales Pagadas por el Patrón Exento")]
        [XmlEnum("035")]
        D035 = 35,
        [Description("Ajuste en Subsidios por incapacidad Exento")]
        [XmlEnum("036")]
        D036 = 36,
        [Description("Ajuste en Becas para trabajadores y/o hijos Exento")]
        [XmlEnum("037")]
        D037 = 37,
        /// <summary>
        /// D038 to D047 keep Exento and Gravado side by side (overtime and the four prima or
        /// separation concepts), unlike the savings and insurance concepts just above.
        /// </summary>
        [Description("Ajuste en Horas extra Exento")]
        [XmlEnum("038")]
        D038 = 38,
        [Description("Ajuste en Horas extra Gravado")]
        [XmlEnum("039")]
        D039 = 39,
        [Description("Ajuste en Prima dominical Exento")]
        [XmlEnum("040")]
        D040 = 40,
        [Description("Ajuste en Prima dominical Gravado")]
        [XmlEnum("041")]
        D041 = 41,
        [Description("Ajuste en Prima vacacional Exento")]
        [XmlEnum("042")]
        D042 = 42,
        [Description("Ajuste en Prima vacacional Gravado")]
        [XmlEnum("043")]
        D043 = 43,
        [Description("Ajuste en Prima por antigüedad Exento")]
        [XmlEnum("044")]
        D044 = 44,
        [Description("Ajuste en Prima por antigüedad Gravado")]
        [XmlEnum("045")]
        D045 = 45,
        [Description("Ajuste en Pagos por separación Exento")]
        [XmlEnum("046")]
        D046 = 46,
        [Description("Ajuste en Pagos por separación Gravado")]
        [XmlEnum("047")]
        D047 = 47,
        [Description("Ajuste en Seguro de retiro Exento")]
        [XmlEnum("048")]
        D048 = 48,
        [Description("Ajuste en Indemnizaciones Exento")]
        [XmlEnum("049")]
        D049 = 49,
        [Description("Ajuste en Indemnizaciones Gravado")]
        [XmlEnum("050")]
        D050 = 50,
        [Description("Ajuste en Reembolso por funeral Exento")]
        [XmlEnum("051")]
        D051 = 51,
        [Description("Ajuste en Cuotas de seguridad social pagadas por el patrón Exento")]
        [XmlEnum("052")]
        D052 = 52,
        [Description("Ajuste en Comisiones Gravado")]
        [XmlEnum("053")]
        D053 = 53,
        /// <summary>
        /// D054 to D062 cover vouchers and aids on the exempt side. Their taxed versions run from
        /// D089 to D097 in the same order, 35 values higher, so D054 maps to D089 and D062 to D097.
        /// </summary>
        [Description("Ajuste en Vales de despensa Exento")]
        [XmlEnum("054")]
        D054 = 54,
        [Description("Ajuste en Vales de restaurante Exento")]
        [XmlEnum("055")]
        D055 = 55,
        [Description("Ajuste en Vales de gasolina Exento")]
        [XmlEnum("056")]
        D056 = 56,
        [Description("Ajuste en Vales de ropa Exento")]
        [XmlEnum("057")]
        D057 = 57,
        [Description("Ajuste en Ayuda para renta Exento")]
        [XmlEnum("058")]
        D058 = 58,
        [Description("Ajuste en Ayuda para artículos escolares Exento")]
        [XmlEnum("059")]
        D059 = 59,
        [Description("Ajuste en Ayuda para anteojos Exento")]
        [XmlEnum("060")]
        D060 = 60,
        [Description("Ajuste en Ayuda para transporte Exento")]
        [XmlEnum("061")]
        D061 = 61,
        [Description("Ajuste en Ayuda para gastos de funeral Exento")]
        [XmlEnum("062")]
        D062 = 62,
        [Description("Ajuste en Otros ingresos por salarios Exento")]
        [XmlEnum("063")]
        D063 = 63,
        [Description("Ajuste en Otros ingresos por salarios Gravado")]
        [XmlEnum("064")]
        D064 = 64,
        [Description("Ajuste en Jubilaciones, pensiones o haberes de retiro Exento")]
        [XmlEnum("065")]
        D065 = 65,
        [Description("Ajuste en Jubilaciones, pensiones o haberes de retiro Gravado")]
        [XmlEnum("066")]
        D066 = 66,
        /// <summary>
        /// D067 to D070 classify separation payments and retirement income as Acumulable or No
        /// acumulable rather than Exento or Gravado. This is a second split for concepts that D046,
        /// D047, D065 and D066 also cover.
        /// </summary>
        [Description("Ajuste en Pagos por separación Acumulable")]
        [XmlEnum("067")]
        D067 = 67,
        [Description("Ajuste en Pagos por separación No acumulable")]
        [XmlEnum("068")]
        D068 = 68,
        [Description("Ajuste en Jubilaciones, pensiones o haberes de retiro Acumulable")]
        [XmlEnum("069")]
        D069 = 69,
        [Description("Ajuste en Jubilaciones, pensiones o haberes de retiro No acumulable")]
        [XmlEnum("070")]
        D070 = 70,
        /// <summary>
        /// The label repeats O002 from Nomina12TipoOtroPago after "Ajuste en", so the adjusted item
        /// comes from the other-payment list rather than from Nomina12TipoPercepcion.
        /// </summary>
        [Description("Ajuste en Subsidio para el empleo (efectivamente entregado al trabajador)")]
        [XmlEnum("071")]
        D071 = 71,
        [Description("Ajuste en Ingresos en acciones o títulos valor que representan bienes Exento")]
        [XmlEnum("072")]
        D072 = 72,
        [Description("Ajuste en Ingresos en acciones o títulos valor que representan bienes Gravado")]
        [XmlEnum("073")]
        D073 = 73,
        [Description("Ajuste en Alimentación Exento")]
        [XmlEnum("074")]
        D074 = 74,
        [Description("Ajuste en Alimentación Gravado")]
        [XmlEnum("075")]
        D075 = 75,
        [Description("Ajuste en Habitación Exento")]
        [XmlEnum("076")]
        D076 = 76,
        [Description("Ajuste en Habitación Gravado")]
        [XmlEnum("077")]
        D077 = 77,
        [Description("Ajuste en Premios por asistencia")]
        [XmlEnum("078")]
        D078 = 78,
        /// <summary>
        /// The label mirrors O999 in Nomina12TipoOtroPago, but the code here is 079, not 999.
        /// </summary>
        [Description("Ajuste en Pagos distintos a los listados y que no deben considerarse como ingreso por sueldos, salarios o ingresos asimilados")]
        [XmlEnum("079")]
        D079 = 79,
        [Description("Ajuste en Viáticos no comprobados")]
        [XmlEnum("080")]
        D080 = 80,
        [Description("Ajuste en Viáticos anticipados")]
        [XmlEnum("081")]
        D081 = 81,
        /// <summary>
        /// D082 to D088 hold the taxed sides of concepts whose exempt sides appear earlier: D082
        /// with D029, D083 with D030, D084 with D033, D085 with D034, D086 with D036, D087 with
        /// D037 and D088 with D048.
        /// </summary>
        [Description("Ajuste en Fondo de ahorro Gravado")]
        [XmlEnum("082")]
        D082 = 82,
        [Description("Ajuste en Caja de ahorro Gravado")]
        [XmlEnum("083")]
        D083 = 83,
        [Description("Ajuste en Prima de Seguro de vida Gravado")]
        [XmlEnum("084")]
        D084 = 84,
        [Description("Ajuste en Seguro de Gastos Médicos Mayores Gravado")]
        [XmlEnum("085")]
        D085 = 85,
        [Description("Ajuste en Subsidios por incapacidad Gravado")]
        [XmlEnum("086")]
        D086 = 86,
        [Description("Ajuste en Becas para trabajadores y/o hijos Gravado")]
        [XmlEnum("087")]
        D087 = 87,
        [Description("Ajuste en Seguro de retiro Gravado")]
        [XmlEnum("088")]
        D088 = 88,
        [Description("Ajuste en Vales de despensa Gravado")]
        [XmlEnum("089")]
        D089 = 89,
        [Description("Ajuste en Vales de restaurante Gravado")]
        [XmlEnum("090")]
        D090 = 90,
        [Description("Ajuste en Vales de gasolina Gravado")]
        [XmlEnum("091")]
        D091 = 91,
        [Description("Ajuste en Vales de ropa Gravado")]
        [XmlEnum("092")]
        D092 = 92,
        [Description("Ajuste en Ayuda para renta Gravado")]
        [XmlEnum("093")]
        D093 = 93,
        [Description("Ajuste en Ayuda para artículos escolares Gravado")]
        [XmlEnum("094")]
        D094 = 94,
        [Description("Ajuste en Ayuda para anteojos Gravado")]
        [XmlEnum("095")]
        D095 = 95,
        [Description("Ajuste en Ayuda para transporte Gravado")]
        [XmlEnum("096")]
        D096 = 96,
        [Description("Ajuste en Ayuda para gastos de funeral Gravado")]
        [XmlEnum("097")]
        D097 = 97,
        /// <summary>
        /// D098 and D099 adjust whole income groups instead of naming one concept, and their labels
        /// use "Ajuste a". D099 is the highest member, so Enum.IsDefined returns false for any
        /// value outside 1 to 99.
        /// </summary>
        [Description("Ajuste a ingresos asimilados a salarios gravados")]
        [XmlEnum("098")]
        D098 = 98,
        [Description("Ajuste a ingresos por sueldos y salarios gravados")]
        [XmlEnum("099")]
        D099 = 99,
    }
}

/*
 * Codes for other payments in a payroll record, serialized as three-digit XmlEnum text whose
 * number equals the member value. Codes 005 and 006 have no member, so that text fails to
 * deserialize, and Enum.IsDefined returns false for 5 and 6.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    [Serializable]
    [ComVisible(false)]
    public enum Nomina12TipoOtroPago
    {
        [Description("Reintegro de ISR pagado en exceso (siempre que no haya sido enterado al SAT)")]
        [XmlEnum("001")]
        O001 = 1,
        [Description("Subsidio para el empleo (efectivamente entregado al trabajador)")]
        [XmlEnum("002")]
        O002 = 2,
        [Description("Viáticos (entregados al trabajador)")]
        [XmlEnum("003")]
        O003 = 3,
        [Description("Aplicación de saldo a favor por compensación anual")]
        [XmlEnum("004")]
        O004 = 4,
        [Description("Subsidio al empleo")]
        [XmlEnum("007")]
        O007 = 7,
        [Description("Compensación saldos a favor")]
        [XmlEnum("008")]
        O008 = 8,
        /// <summary>
        /// 999 is the catch-all code. Its label also appears, after "Ajuste en", as D079 in
        /// Nomina12TipoDeduccion.
        /// </summary>
        [Description("Pagos distintos a los listados y que no deben considerarse como ingreso por sueldos, salarios o ingresos asimilados")]
        [XmlEnum("999")]
        O999 = 999,
    }
}

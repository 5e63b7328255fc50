/*
 * Payroll kind, serialized as the letter "O" or "E"; Ordinaria is 0, so an unset field defaults to
 * an ordinary payroll.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    [Serializable]
    [ComVisible(false)]
    public enum Nomina12TipoNomina
    {
        [Description("Nómina ordinaria")]
        [XmlEnum("O")]
        Ordinaria = 0,
        [Description("Nómina extraordinaria")]
        [XmlEnum("E")]
        Extraordinaria = 1,
    }
}

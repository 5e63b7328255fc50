namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [System.Diagnostics.DebuggerStepThrough]
    [XmlType(Namespace = "http://www.sat.gob.mx/nomina12")]
    public sealed class Nomina12CompensacionSaldosAFavor : INomina12CompensacionSaldosAFavorAx
    {
        [XmlAttribute]
        public decimal SaldoAFavor { get; set; }

        [XmlAttribute]
        public decimal RemanenteSalFav { get; set; }

        [XmlAttribute]
        public short Año { get; set; }

        string INomina12CompensacionSaldosAFavorAx.SaldoAFavorString { set { SaldoAFavor = XmlDecimal.FromXml(value); } }

        string INomina12CompensacionSaldosAFavorAx.RemanenteSalFavString { set { RemanenteSalFav = XmlDecimal.FromXml(value); } }

        public Nomina12CompensacionSaldosAFavor Clone() => SystemUtils.DeepCopyXml(this);
    }
}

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
    public sealed class Nomina12JubilacionPensionRetiro : INomina12JubilacionPensionRetiroAx
    {
        private decimal _totalUnaExhibicion;

        private decimal _totalParcialidad;

        private decimal _montoDiario;

        [XmlAttribute]
        public decimal TotalUnaExhibicion { get { return _totalUnaExhibicion; } set { _totalUnaExhibicion = value; TotalUnaExhibicionSpecified = true; } }

        [XmlIgnore]
        public bool TotalUnaExhibicionSpecified { get; set; }

        [XmlAttribute]
        public decimal TotalParcialidad { get { return _totalParcialidad; } set { _totalParcialidad = value; TotalParcialidadSpecified = true; } }

        [XmlIgnore]
        public bool TotalParcialidadSpecified { get; set; }

        [XmlAttribute]
        public decimal MontoDiario { get { return _montoDiario; } set { _montoDiario = value; MontoDiarioSpecified = true; } }

        [XmlIgnore]
        public bool MontoDiarioSpecified { get; set; }

        [XmlAttribute]
        public decimal IngresoAcumulable { get; set; }

        [XmlAttribute]
        public decimal IngresoNoAcumulable { get; set; }

        string INomina12JubilacionPensionRetiroAx.TotalUnaExhibicionString { set { TotalUnaExhibicion = XmlDecimal.FromXml(value); } }

        string INomina12JubilacionPensionRetiroAx.TotalParcialidadString { set { TotalParcialidad = XmlDecimal.FromXml(value); } }

        string INomina12JubilacionPensionRetiroAx.MontoDiarioString { set { MontoDiario = XmlDecimal.FromXml(value); } }

        string INomina12JubilacionPensionRetiroAx.IngresoAcumulableString { set { IngresoAcumulable = XmlDecimal.FromXml(value); } }

        string INomina12JubilacionPensionRetiroAx.IngresoNoAcumulableString { set { IngresoNoAcumulable = XmlDecimal.FromXml(value); } }

        public Nomina12JubilacionPensionRetiro Clone() => SystemUtils.DeepCopyXml(this);
    }
}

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
    public sealed class Nomina12EntidadSncf : INomina12EntidadSncfAx
    {
        private decimal _montoRecursoPropio;

        [XmlAttribute]
        public decimal MontoRecursoPropio { get { return _montoRecursoPropio; } set { _montoRecursoPropio = value; MontoRecursoPropioSpecified = true; } }

        [XmlIgnore]
        public bool MontoRecursoPropioSpecified { get; set; }

        [XmlAttribute]
        public Nomina12OrigenRecurso OrigenRecurso { get; set; }

        string INomina12EntidadSncfAx.OrigenRecurso { get { return OrigenRecurso.ToXmlEnum(); } set { OrigenRecurso = value.ParseXmlEnum<Nomina12OrigenRecurso>(); } }

        string INomina12EntidadSncfAx.MontoRecursoPropioString { set { MontoRecursoPropio = XmlDecimal.FromXml(value); } }

        public Nomina12EntidadSncf Clone() => SystemUtils.DeepCopyXml(this);
    }
}

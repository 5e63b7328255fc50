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
    public sealed class Nomina12AccionesOTitulos : INomina12AccionesOTitulosAx
    {
        [XmlAttribute]
        public decimal ValorMercado { get; set; }

        [XmlAttribute]
        public decimal PrecioAlOtorgarse { get; set; }

        string INomina12AccionesOTitulosAx.ValorMercadoString { set { ValorMercado = XmlDecimal.FromXml(value); } }

        string INomina12AccionesOTitulosAx.PrecioAlOtorgarseString { set { PrecioAlOtorgarse = XmlDecimal.FromXml(value); } }

        public Nomina12AccionesOTitulos Clone() => SystemUtils.DeepCopyXml(this);
    }
}

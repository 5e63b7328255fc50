namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [System.Diagnostics.DebuggerStepThrough]
    [XmlType(Namespace = "http://www.sat.gob.mx/nomina12")]
    public sealed class Nomina12Deduccion : INomina12DeduccionAx
    {
        [XmlAttribute]
        public Nomina12TipoDeduccion TipoDeduccion { get; set; }

        [XmlAttribute]
        public string Clave { get; set; }

        [XmlAttribute]
        public string Concepto { get; set; }

        [XmlAttribute]
        public decimal Importe { get; set; }

        string INomina12DeduccionAx.ConceptoGet(bool update, bool toUpper)
        {
            if (update)
            {
                Concepto = TipoDeduccion.GetAttributeValue<DescriptionAttribute, string>(a => a.Description);
            }
            return toUpper ? Concepto?.ToUpper() : Concepto;
        }

        string INomina12DeduccionAx.ImporteString { set { Importe = XmlDecimal.FromXml(value); } }

        string INomina12DeduccionAx.TipoDeduccion { get { return TipoDeduccion.ToXmlEnum(); } set { TipoDeduccion = value.ParseXmlEnum<Nomina12TipoDeduccion>(); } }

        public Nomina12Deduccion Clone() => SystemUtils.DeepCopyXml(this);
    }
}

namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [System.Diagnostics.DebuggerStepThrough]
    [XmlType(Namespace = "http://www.sat.gob.mx/nomina12")]
    public sealed class Nomina12Percepcion : INomina12PercepcionAx
    {
        private ObservableCollection<Nomina12HorasExtra> _horasExtra = new ObservableCollection<Nomina12HorasExtra>();

        [XmlElement(Order = 0)]
        public Nomina12AccionesOTitulos AccionesOTitulos { get; set; }

        [XmlElement("HorasExtra", Order = 1)]
        public ObservableCollection<Nomina12HorasExtra> HorasExtra { get { return _horasExtra; } set { _horasExtra = value; } }

        [XmlAttribute]
        public Nomina12TipoPercepcion TipoPercepcion { get; set; }

        [XmlAttribute]
        public string Clave { get; set; }

        [XmlAttribute]
        public string Concepto { get; set; }

        [XmlAttribute]
        public decimal ImporteGravado { get; set; }

        [XmlAttribute]
        public decimal ImporteExento { get; set; }

        Nomina12AccionesOTitulos INomina12PercepcionAx.AccionesOTitulos { get { return AccionesOTitulos ?? (AccionesOTitulos = new Nomina12AccionesOTitulos()); } set { AccionesOTitulos = value; } }

        string INomina12PercepcionAx.ConceptoGet(bool update, bool toUpper)
        {
            if (update)
            {
                Concepto = TipoPercepcion.GetAttributeValue<DescriptionAttribute, string>(a => a.Description);
            }
            return toUpper ? Concepto?.ToUpper() : Concepto;
        }

        Nomina12HorasExtrasList INomina12PercepcionAx.HorasExtra => new Nomina12HorasExtrasList(ref _horasExtra);

        string INomina12PercepcionAx.ImporteExentoString { set { ImporteExento = XmlDecimal.FromXml(value); } }

        string INomina12PercepcionAx.ImporteGravadoString { set { ImporteGravado = XmlDecimal.FromXml(value); } }

        string INomina12PercepcionAx.TipoPercepcion { get { return TipoPercepcion.ToXmlEnum(); } set { TipoPercepcion = value.ParseXmlEnum<Nomina12TipoPercepcion>(); } }

        public Nomina12Percepcion Clone() => SystemUtils.DeepCopyXml(this);
    }
}

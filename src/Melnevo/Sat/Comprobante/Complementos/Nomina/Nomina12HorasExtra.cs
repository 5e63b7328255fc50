namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System;
    using System.Collections.ObjectModel;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [System.Diagnostics.DebuggerStepThrough]
    [XmlType(Namespace = "http://www.sat.gob.mx/nomina12")]
    public sealed class Nomina12HorasExtra : INomina12HorasExtraAx
    {
        [XmlAttribute]
        public int Dias { get; set; }

        [XmlAttribute]
        public Nomina12TipoHoras TipoHoras { get; set; }

        [XmlAttribute]
        public int HorasExtra { get; set; }

        [XmlAttribute]
        public decimal ImportePagado { get; set; }

        string INomina12HorasExtraAx.ImportePagadoString { set { ImportePagado = XmlDecimal.FromXml(value); } }

        string INomina12HorasExtraAx.TipoHoras { get { return TipoHoras.ToXmlEnum(); } set { TipoHoras = value.ParseXmlEnum<Nomina12TipoHoras>(); } }

        public Nomina12HorasExtra Clone() => SystemUtils.DeepCopyXml(this);
    }

    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class Nomina12HorasExtrasList : ModelList<Nomina12HorasExtra>, INomina12HorasExtrasAx
    {
        public Nomina12HorasExtrasList(ref System.Collections.ObjectModel.ObservableCollection<Nomina12HorasExtra> list) : base(ref list)
        {
        }
    }
}

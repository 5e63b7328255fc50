namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Runtime.InteropServices;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Complemento de nómina 1.1 (nomina:Nomina)
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [System.Diagnostics.DebuggerStepThrough]
    [XmlRoot("Nomina", Namespace = Namespace)]
    public sealed class Nomina11 : INomina11Ax, INomina11
    {
        internal const string Namespace = "http://www.sat.gob.mx/nomina";

        private int _antiguedad, _riesgoPuesto;
        private DateTime _fechaInicioRelLaboral;
        private ObservableCollection<Nomina11HorasExtra> _horasExtras = new ObservableCollection<Nomina11HorasExtra>();
        private ObservableCollection<Nomina11Incapacidad> _incapacidades = new ObservableCollection<Nomina11Incapacidad>();
        private decimal _salarioBaseCotApor, _salarioDiarioIntegrado;

        [XmlElement(Order = 0)]
        public Nomina11Percepciones Percepciones { get; set; }

        [XmlElement(Order = 1)]
        public Nomina11Deducciones Deducciones { get; set; }

        [XmlArray(Order = 2)]
        [XmlArrayItem("Incapacidad")]
        public ObservableCollection<Nomina11Incapacidad> Incapacidades { get { return _incapacidades; } set { _incapacidades = value; } }

        [XmlArray(Order = 3)]
        [XmlArrayItem("HorasExtra")]
        public ObservableCollection<Nomina11HorasExtra> HorasExtras { get { return _horasExtras; } set { _horasExtras = value; } }

        [XmlAttribute]
        public string Version { get; set; } = "1.1";

        [XmlAttribute]
        public string RegistroPatronal { get; set; }

        [XmlAttribute]
        public string NumEmpleado { get; set; }

        [XmlAttribute("CURP")]
        public string Curp { get; set; }

        [XmlAttribute]
        public int TipoRegimen { get; set; }

        [XmlAttribute]
        public string NumSeguridadSocial { get; set; }

        [XmlAttribute(DataType = "date")]
        public DateTime FechaPago { get; set; }

        [XmlAttribute(DataType = "date")]
        public DateTime FechaInicialPago { get; set; }

        [XmlAttribute(DataType = "date")]
        public DateTime FechaFinalPago { get; set; }

        [XmlAttribute]
        public decimal NumDiasPagados { get; set; }

        [XmlAttribute]
        public string Departamento { get; set; }

        [XmlAttribute("CLABE")]
        public string Clabe { get; set; }

        [XmlAttribute]
        public string Banco { get; set; }

        [XmlAttribute(DataType = "date")]
        public DateTime FechaInicioRelLaboral { get { return _fechaInicioRelLaboral; } set { _fechaInicioRelLaboral = value; FechaInicioRelLaboralSpecified = true; } }

        [XmlIgnore]
        public bool FechaInicioRelLaboralSpecified { get; set; }

        [XmlAttribute]
        public int Antiguedad { get { return _antiguedad; } set { _antiguedad = value; AntiguedadSpecified = true; } }

        [XmlIgnore]
        public bool AntiguedadSpecified { get; set; }

        [XmlAttribute]
        public string Puesto { get; set; }

        [XmlAttribute]
        public string TipoContrato { get; set; }

        [XmlAttribute]
        public string TipoJornada { get; set; }

        [XmlAttribute]
        public string PeriodicidadPago { get; set; }

        [XmlAttribute]
        public decimal SalarioBaseCotApor { get { return _salarioBaseCotApor; } set { _salarioBaseCotApor = value; SalarioBaseCotAporSpecified = true; } }

        [XmlIgnore]
        public bool SalarioBaseCotAporSpecified { get; set; }

        [XmlAttribute]
        public int RiesgoPuesto { get { return _riesgoPuesto; } set { _riesgoPuesto = value; RiesgoPuestoSpecified = true; } }

        [XmlIgnore]
        public bool RiesgoPuestoSpecified { get; set; }

        [XmlAttribute]
        public decimal SalarioDiarioIntegrado { get { return _salarioDiarioIntegrado; } set { _salarioDiarioIntegrado = value; SalarioDiarioIntegradoSpecified = true; } }

        [XmlIgnore]
        public bool SalarioDiarioIntegradoSpecified { get; set; }

        Nomina11Deducciones INomina11Ax.Deducciones { get { return Deducciones ?? (Deducciones = new Nomina11Deducciones()); } set { Deducciones = value; } }

        string INomina11Ax.FechaFinalPago { get { return FechaFinalPago.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture); } set { FechaFinalPago = DateTime.Parse(value, CultureInfo.InvariantCulture); } }

        string INomina11Ax.FechaInicialPago { get { return FechaInicialPago.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture); } set { FechaInicialPago = DateTime.Parse(value, CultureInfo.InvariantCulture); } }

        string INomina11Ax.FechaInicioRelLaboral { get { return FechaInicioRelLaboral.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture); } set { FechaInicioRelLaboral = DateTime.Parse(value, CultureInfo.InvariantCulture); } }

        string INomina11Ax.FechaPago { get { return FechaPago.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture); } set { FechaPago = DateTime.Parse(value, CultureInfo.InvariantCulture); } }

        Nomina11HorasExtrasList INomina11Ax.HorasExtras => new Nomina11HorasExtrasList(ref _horasExtras);

        Nomina11IncapacidadesList INomina11Ax.Incapacidades => new Nomina11IncapacidadesList(ref _incapacidades);

        string INomina11Ax.NumDiasPagadosString { set { NumDiasPagados = XmlDecimal.FromXml(value); } }

        Nomina11Percepciones INomina11Ax.Percepciones { get { return Percepciones ?? (Percepciones = new Nomina11Percepciones()); } set { Percepciones = value; } }

        string INomina11Ax.SalarioBaseCotAporString { set { SalarioBaseCotApor = XmlDecimal.FromXml(value); } }

        string INomina11Ax.SalarioDiarioIntegradoString { set { SalarioDiarioIntegrado = XmlDecimal.FromXml(value); } }

        public bool ShouldSerializeAntiguedad() => AntiguedadSpecified;

        public bool ShouldSerializeBanco() => !string.IsNullOrEmpty(Banco);

        public bool ShouldSerializeClabe() => !string.IsNullOrEmpty(Clabe);

        public bool ShouldSerializeCurp() => true;

        public bool ShouldSerializeDeducciones() => Deducciones != null;

        public bool ShouldSerializeDepartamento() => !string.IsNullOrEmpty(Departamento);

        public bool ShouldSerializeFechaFinalPago() => true;

        public bool ShouldSerializeFechaInicialPago() => true;

        public bool ShouldSerializeFechaInicioRelLaboral() => FechaInicioRelLaboralSpecified;

        public bool ShouldSerializeFechaPago() => true;

        public bool ShouldSerializeHorasExtras() => _horasExtras.Count > 0;

        public bool ShouldSerializeIncapacidades() => _incapacidades.Count > 0;

        public bool ShouldSerializeNumDiasPagados() => true;

        public bool ShouldSerializeNumEmpleado() => true;

        public bool ShouldSerializeNumSeguridadSocial() => !string.IsNullOrEmpty(NumSeguridadSocial);

        public bool ShouldSerializePercepciones() => Percepciones != null;

        public bool ShouldSerializePeriodicidadPago() => true;

        public bool ShouldSerializePuesto() => !string.IsNullOrEmpty(Puesto);

        public bool ShouldSerializeRegistroPatronal() => !string.IsNullOrEmpty(RegistroPatronal);

        public bool ShouldSerializeRiesgoPuesto() => RiesgoPuestoSpecified;

        public bool ShouldSerializeSalarioBaseCotApor() => SalarioBaseCotAporSpecified;

        public bool ShouldSerializeSalarioDiarioIntegrado() => SalarioDiarioIntegradoSpecified;

        public bool ShouldSerializeTipoContrato() => !string.IsNullOrEmpty(TipoContrato);

        public bool ShouldSerializeTipoJornada() => !string.IsNullOrEmpty(TipoJornada);

        public bool ShouldSerializeTipoRegimen() => true;

        public bool ShouldSerializeVersion() => true;

        public Nomina11 Clone() => SystemUtils.DeepCopyXml(this);

        public string Serialize()
        {
            var namespaces = new XmlSerializerNamespaces();
            namespaces.Add("nomina", Namespace);
            return this.Serializar(namespaces);
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Nomina11List : ComplementoList<Nomina11>, INomina11List
    {
        public Nomina11List(ref ObservableCollection<XmlElement> list) : base(ref list, "nomina")
        {
        }

        Nomina11[] INomina11List.Item => Items;
    }

    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [System.Diagnostics.DebuggerStepThrough]
    public sealed class Nomina11HorasExtra : INomina11HorasExtraAx, INomina11HorasExtra
    {
        [XmlAttribute]
        public int Dias { get; set; }

        [XmlAttribute]
        public Nomina11TipoHoras TipoHoras { get; set; }

        [XmlAttribute]
        public int HorasExtra { get; set; }

        [XmlAttribute]
        public decimal ImportePagado { get; set; }

        string INomina11HorasExtraAx.ImportePagadoString { set { ImportePagado = XmlDecimal.FromXml(value); } }

        string INomina11HorasExtraAx.TipoHoras { get { return TipoHoras.ToXmlEnum(); } set { TipoHoras = value.ParseXmlEnum<Nomina11TipoHoras>(); } }

        public bool ShouldSerializeDias() => true;

        public bool ShouldSerializeHorasExtra() => true;

        public bool ShouldSerializeImportePagado() => true;

        public Nomina11HorasExtra Clone() => SystemUtils.DeepCopyXml(this);
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Nomina11HorasExtrasList : ModelList<Nomina11HorasExtra>, INomina11HorasExtrasList
    {
        public Nomina11HorasExtrasList(ref ObservableCollection<Nomina11HorasExtra> list) : base(ref list)
        {
        }
    }

    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [System.Diagnostics.DebuggerStepThrough]
    public sealed class Nomina11Incapacidad : INomina11IncapacidadAx, INomina11Incapacidad
    {
        [XmlAttribute]
        public decimal DiasIncapacidad { get; set; }

        [XmlAttribute]
        public int TipoIncapacidad { get; set; }

        [XmlAttribute]
        public decimal Descuento { get; set; }

        string INomina11IncapacidadAx.DescuentoString { set { Descuento = XmlDecimal.FromXml(value); } }

        string INomina11IncapacidadAx.DiasIncapacidadString { set { DiasIncapacidad = XmlDecimal.FromXml(value); } }

        public bool ShouldSerializeDescuento() => true;

        public bool ShouldSerializeDiasIncapacidad() => true;

        public bool ShouldSerializeTipoIncapacidad() => true;

        public Nomina11Incapacidad Clone() => SystemUtils.DeepCopyXml(this);
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Nomina11IncapacidadesList : ModelList<Nomina11Incapacidad>, INomina11IncapacidadesList
    {
        public Nomina11IncapacidadesList(ref ObservableCollection<Nomina11Incapacidad> list) : base(ref list)
        {
        }
    }
}

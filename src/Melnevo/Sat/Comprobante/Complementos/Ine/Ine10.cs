namespace Melnevo.Sat.Comprobante.Complementos.Ine
{
    using System;
    using System.Collections.ObjectModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Complemento INE 1.0 (ine:INE)
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [XmlRoot("INE", Namespace = Namespace)]
    public sealed class Ine10 : IneComplemento<Ine10, Ine10Entidad, Ine10TipoComite, Ine10TipoProceso>, IIne10Ax, IIne10
    {
        public Ine10() : base("1.0")
        {
        }

        Ine10EntidadList IIne10Ax.Entidad => new Ine10EntidadList(ref _entidad);

        string IIne10Ax.TipoComite { get { return TipoComiteXml; } set { TipoComiteXml = value; } }

        string IIne10Ax.TipoProceso { get { return TipoProcesoXml; } set { TipoProcesoXml = value; } }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Ine10List : ComplementoList<Ine10>, IIne10List
    {
        public Ine10List(ref ObservableCollection<XmlElement> list) : base(ref list, "ine")
        {
        }

        Ine10[] IIne10List.Item => Items;

        protected override bool Incluye(XmlElement element) => element.GetAttribute("Version") == "1.0";
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Ine10EntidadList : ModelList<Ine10Entidad>, IIne10EntidadList
    {
        public Ine10EntidadList(ref ObservableCollection<Ine10Entidad> list) : base(ref list)
        {
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Ine10Entidad : NotifyPropertyChanged, IIne10EntidadAx, IIne10Entidad
    {
        private Ine10EntidadAmbito _ambito;
        private Ine10ClaveEntidad _claveEntidad;
        private ObservableCollection<Ine10EntidadContabilidad> _contabilidad = new ObservableCollection<Ine10EntidadContabilidad>();

        string IIne10EntidadAx.Ambito { get { return Ambito.ToXmlEnum(); } set { Ambito = value.ParseXmlEnum<Ine10EntidadAmbito>(); } }

        string IIne10EntidadAx.ClaveEntidad { get { return ClaveEntidad.ToXmlEnum(); } set { ClaveEntidad = value.ParseXmlEnum<Ine10ClaveEntidad>(); } }

        Ine10EntidadContabilidadList IIne10EntidadAx.Contabilidad => new Ine10EntidadContabilidadList(ref _contabilidad);

        public Ine10Entidad Clone() => SystemUtils.DeepCopyXml(this);

        [XmlElement("Contabilidad")]
        public ObservableCollection<Ine10EntidadContabilidad> Contabilidad { get { return _contabilidad; } set { SetField(ref _contabilidad, value); } }

        public bool ShouldSerializeContabilidad() => _contabilidad.Count > 0;

        [XmlAttribute]
        public Ine10ClaveEntidad ClaveEntidad { get { return _claveEntidad; } set { SetField(ref _claveEntidad, value); } }

        public bool ShouldSerializeClaveEntidad() => true;

        [XmlAttribute]
        public Ine10EntidadAmbito Ambito
        {
            get { return _ambito; }
            set
            {
                SetField(ref _ambito, value);
                AmbitoSpecified = true;
            }
        }

        [XmlIgnore]
        public bool AmbitoSpecified { get; set; }

        public bool ShouldSerializeAmbito() => AmbitoSpecified;
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Ine10EntidadContabilidadList : ModelList<Ine10EntidadContabilidad>, IIne10EntidadContabilidadList
    {
        public Ine10EntidadContabilidadList(ref ObservableCollection<Ine10EntidadContabilidad> list) : base(ref list)
        {
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Ine10EntidadContabilidad : IneContabilidad, IIne10EntidadContabilidadAx, IIne10EntidadContabilidad
    {
        public Ine10EntidadContabilidad Clone() => (Ine10EntidadContabilidad)MemberwiseClone();
    }
}

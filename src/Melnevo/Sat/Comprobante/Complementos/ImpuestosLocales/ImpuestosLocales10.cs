namespace Melnevo.Sat.Comprobante.Complementos.ImpuestosLocales {
    using System;
    using System.Collections.ObjectModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Complemento de impuestos locales 1.0 (implocal:ImpuestosLocales)
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [XmlRoot("ImpuestosLocales", Namespace = Namespace)]
    public sealed class ImpuestosLocales10 : NotifyPropertyChanged, IImpuestosLocales10Ax {
        internal const string Namespace = "http://www.sat.gob.mx/implocal";

        private ObservableCollection<ImpuestosLocales10RetencionLocal> _retencionesLocales = new ObservableCollection<ImpuestosLocales10RetencionLocal>();
        private decimal _totalDeRetenciones, _totalDeTraslados;
        private ObservableCollection<ImpuestosLocales10TrasladoLocal> _trasladosLocales = new ObservableCollection<ImpuestosLocales10TrasladoLocal>();
        private string _version = "1.0";

        ImpuestosLocales10RetencionesLocalesList IImpuestosLocales10Ax.RetencionesLocales => new ImpuestosLocales10RetencionesLocalesList(ref _retencionesLocales);

        ImpuestosLocales10TrasladosLocalesList IImpuestosLocales10Ax.TrasladosLocales => new ImpuestosLocales10TrasladosLocalesList(ref _trasladosLocales);

        string IImpuestosLocales10Ax.TotalDeRetencionesString { set { TotalDeRetenciones = XmlDecimal.FromXml(value); } }

        string IImpuestosLocales10Ax.TotalDeTrasladosString { set { TotalDeTraslados = XmlDecimal.FromXml(value); } }

        public ImpuestosLocales10 Clone() => SystemUtils.DeepCopyXml(this);

        public string Serialize() {
            var namespaces = new XmlSerializerNamespaces();
            namespaces.Add("implocal", Namespace);
            return this.Serializar(namespaces);
        }

        [XmlElement("RetencionesLocales", Order = 0)]
        public ObservableCollection<ImpuestosLocales10RetencionLocal> RetencionesLocales { get { return _retencionesLocales; } set { SetField(ref _retencionesLocales, value); } }

        [XmlElement("TrasladosLocales", Order = 1)]
        public ObservableCollection<ImpuestosLocales10TrasladoLocal> TrasladosLocales { get { return _trasladosLocales; } set { SetField(ref _trasladosLocales, value); } }

        [XmlAttribute(AttributeName = "TotaldeRetenciones")]
        public decimal TotalDeRetenciones { get { return _totalDeRetenciones; } set { SetField(ref _totalDeRetenciones, value); } }

        [XmlAttribute(AttributeName = "TotaldeTraslados")]
        public decimal TotalDeTraslados { get { return _totalDeTraslados; } set { SetField(ref _totalDeTraslados, value); } }

        [XmlAttribute(AttributeName = "version")]
        public string Version { get { return _version; } set { SetField(ref _version, value); } }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ImpuestosLocales10List : ComplementoList<ImpuestosLocales10>, IImpuestosLocales10List {
        public ImpuestosLocales10List(ref ObservableCollection<XmlElement> list) : base(ref list, "implocal") {
        }

        ImpuestosLocales10[] IImpuestosLocales10List.Item => Items;
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ImpuestosLocales10RetencionesLocalesList : ModelList<ImpuestosLocales10RetencionLocal>, IImpuestosLocales10RetencionesLocalesList {
        public ImpuestosLocales10RetencionesLocalesList(ref ObservableCollection<ImpuestosLocales10RetencionLocal> list) : base(ref list) {
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ImpuestosLocales10TrasladosLocalesList : ModelList<ImpuestosLocales10TrasladoLocal>, IImpuestosLocales10TrasladosLocalesList {
        public ImpuestosLocales10TrasladosLocalesList(ref ObservableCollection<ImpuestosLocales10TrasladoLocal> list) : base(ref list) {
        }
    }

    /// <summary>
    /// El importe de una retención o un traslado local
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    public abstract class ImpuestosLocales10Impuesto : NotifyPropertyChanged {
        private decimal _importe;

        [XmlAttribute]
        public decimal Importe { get { return _importe; } set { SetField(ref _importe, value); } }

        public bool ShouldSerializeImporte() => true;

        public string ImporteString { set { Importe = XmlDecimal.FromXml(value); } }
    }

    [Serializable]
    [DebuggerStepThrough]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ImpuestosLocales10RetencionLocal : ImpuestosLocales10Impuesto, IImpuestosLocales10RetencionLocalAx, IImpuestosLocales10RetencionLocal {
        private string _impLocRetenido;
        private decimal _tasadeRetencion;

        string IImpuestosLocales10RetencionLocalAx.TasadeRetencionString { set { TasadeRetencion = XmlDecimal.FromXml(value); } }

        public ImpuestosLocales10RetencionLocal Clone() => (ImpuestosLocales10RetencionLocal)MemberwiseClone();

        [XmlAttribute]
        public string ImpLocRetenido { get { return _impLocRetenido; } set { SetField(ref _impLocRetenido, value); } }

        public bool ShouldSerializeImpLocRetenido() => true;

        [XmlAttribute]
        public decimal TasadeRetencion { get { return _tasadeRetencion; } set { SetField(ref _tasadeRetencion, value); } }

        public bool ShouldSerializeTasadeRetencion() => true;
    }

    [Serializable]
    [DebuggerStepThrough]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ImpuestosLocales10TrasladoLocal : ImpuestosLocales10Impuesto, IImpuestosLocales10TrasladoLocalAx, IImpuestosLocales10TrasladoLocal {
        private string _impLocTrasladado;
        private decimal _tasaDeTraslado;

        string IImpuestosLocales10TrasladoLocalAx.TasaDeTrasladoString { set { TasaDeTraslado = XmlDecimal.FromXml(value); } }

        public ImpuestosLocales10TrasladoLocal Clone() => (ImpuestosLocales10TrasladoLocal)MemberwiseClone();

        [XmlAttribute]
        public string ImpLocTrasladado { get { return _impLocTrasladado; } set { SetField(ref _impLocTrasladado, value); } }

        public bool ShouldSerializeImpLocTrasladado() => true;

        [XmlAttribute(AttributeName = "TasadeTraslado")]
        public decimal TasaDeTraslado { get { return _tasaDeTraslado; } set { SetField(ref _tasaDeTraslado, value); } }

        public bool ShouldSerializeTasaDeTraslado() => true;
    }
}

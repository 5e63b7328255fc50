namespace Melnevo.Sat.Comprobante.Complementos.LeyendasFiscales
{
    using System;
    using System.Collections.ObjectModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Complemento de leyendas fiscales 1.0 (leyendasFisc:LeyendasFiscales)
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [XmlRoot("LeyendasFiscales", Namespace = Namespace)]
    public sealed class LeyendasFiscales10 : NotifyPropertyChanged, ILeyendasFiscales10Ax, ILeyendasFiscales10
    {
        internal const string Namespace = "http://www.sat.gob.mx/leyendasFiscales";

        private ObservableCollection<LeyendasFiscales10Leyenda> _leyenda = new ObservableCollection<LeyendasFiscales10Leyenda>();
        private string _version = "1.0";

        LeyendasFiscales10LeyendaList ILeyendasFiscales10Ax.Leyenda => new LeyendasFiscales10LeyendaList(ref _leyenda);

        public LeyendasFiscales10 Clone() => SystemUtils.DeepCopyXml(this);

        public string Serialize()
        {
            var namespaces = new XmlSerializerNamespaces();
            namespaces.Add("leyendasFisc", Namespace);
            return this.Serializar(namespaces);
        }

        [XmlElement("Leyenda")]
        public ObservableCollection<LeyendasFiscales10Leyenda> Leyenda { get { return _leyenda; } set { SetField(ref _leyenda, value); } }

        public bool ShouldSerializeLeyenda() => true;

        [XmlAttribute(AttributeName = "version")]
        public string Version { get { return _version; } set { SetField(ref _version, value); } }

        public bool ShouldSerializeVersion() => true;
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class LeyendasFiscales10List : ComplementoList<LeyendasFiscales10>, ILeyendasFiscales10List
    {
        public LeyendasFiscales10List(ref ObservableCollection<XmlElement> list) : base(ref list, "leyendasFisc")
        {
        }

        LeyendasFiscales10[] ILeyendasFiscales10List.Item => Items;
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class LeyendasFiscales10LeyendaList : ModelList<LeyendasFiscales10Leyenda>, ILeyendasFiscales10LeyendaList
    {
        public LeyendasFiscales10LeyendaList(ref ObservableCollection<LeyendasFiscales10Leyenda> list) : base(ref list)
        {
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class LeyendasFiscales10Leyenda : NotifyPropertyChanged, ILeyendasFiscales10LeyendaAx, ILeyendasFiscales10Leyenda
    {
        private string _disposicionFiscal, _norma, _textoLeyenda;

        [XmlAttribute(AttributeName = "disposicionFiscal")]
        public string DisposicionFiscal { get { return _disposicionFiscal; } set { SetField(ref _disposicionFiscal, value); } }

        public bool ShouldSerializeDisposicionFiscal() => !string.IsNullOrEmpty(_disposicionFiscal);

        [XmlAttribute(AttributeName = "norma")]
        public string Norma { get { return _norma; } set { SetField(ref _norma, value); } }

        public bool ShouldSerializeNorma() => !string.IsNullOrEmpty(_norma);

        [XmlAttribute(AttributeName = "textoLeyenda")]
        public string TextoLeyenda { get { return _textoLeyenda; } set { SetField(ref _textoLeyenda, value); } }

        public bool ShouldSerializeTextoLeyenda() => true;
    }
}

namespace Melnevo.Sat.Comprobante.Complementos.Ine
{
    using System;
    using System.Collections.ObjectModel;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    /// <summary>
    /// Lo común de Ine10 e Ine11 (ine:INE): las versiones sólo cambian sus catálogos y su Entidad
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    public abstract class IneComplemento<TIne, TEntidad, TTipoComite, TTipoProceso> : NotifyPropertyChanged
        where TIne : IneComplemento<TIne, TEntidad, TTipoComite, TTipoProceso> where TTipoComite : struct, Enum where TTipoProceso : struct, Enum
    {
        internal const string Namespace = "http://www.sat.gob.mx/ine";

        protected ObservableCollection<TEntidad> _entidad = new ObservableCollection<TEntidad>();
        private int _idContabilidad;
        private TTipoComite _tipoComite;
        private TTipoProceso _tipoProceso;
        private string _version;

        protected IneComplemento(string version)
        {
            _version = version;
        }

        /// <summary>
        /// TipoComite y TipoProceso como los lee y escribe COM: el texto de su catálogo
        /// </summary>
        protected string TipoComiteXml { get { return TipoComite.ToXmlEnum(); } set { TipoComite = value.ParseXmlEnum<TTipoComite>(); } }

        protected string TipoProcesoXml { get { return TipoProceso.ToXmlEnum(); } set { TipoProceso = value.ParseXmlEnum<TTipoProceso>(); } }

        public TIne Clone() => SystemUtils.DeepCopyXml((TIne)this);

        public string Serialize()
        {
            var namespaces = new XmlSerializerNamespaces();
            namespaces.Add("ine", Namespace);
            return ((TIne)this).Serializar(namespaces);
        }

        [XmlElement("Entidad")]
        public ObservableCollection<TEntidad> Entidad { get { return _entidad; } set { SetField(ref _entidad, value); } }

        public bool ShouldSerializeEntidad() => _entidad.Count > 0;

        [XmlAttribute]
        public int IdContabilidad
        {
            get { return _idContabilidad; }
            set
            {
                SetField(ref _idContabilidad, value);
                IdContabilidadSpecified = true;
            }
        }

        [XmlIgnore]
        public bool IdContabilidadSpecified { get; set; }

        public bool ShouldSerializeIdContabilidad() => IdContabilidadSpecified;

        [XmlAttribute]
        public TTipoComite TipoComite
        {
            get { return _tipoComite; }
            set
            {
                SetField(ref _tipoComite, value);
                TipoComiteSpecified = true;
            }
        }

        [XmlIgnore]
        public bool TipoComiteSpecified { get; set; }

        public bool ShouldSerializeTipoComite() => TipoComiteSpecified;

        [XmlAttribute]
        public TTipoProceso TipoProceso { get { return _tipoProceso; } set { SetField(ref _tipoProceso, value); } }

        public bool ShouldSerializeTipoProceso() => true;

        [XmlAttribute]
        public string Version { get { return _version; } set { SetField(ref _version, value); } }

        public bool ShouldSerializeVersion() => true;
    }

    /// <summary>
    /// Lo común de la Contabilidad de una Entidad en Ine10 e Ine11
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    public abstract class IneContabilidad : NotifyPropertyChanged
    {
        private int _idContabilidad;

        [XmlAttribute]
        public int IdContabilidad { get { return _idContabilidad; } set { SetField(ref _idContabilidad, value); } }

        public bool ShouldSerializeIdContabilidad() => true;
    }
}

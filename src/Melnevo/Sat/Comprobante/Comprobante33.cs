using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante
{
    /// <summary>
    /// Comprobante Fiscal Digital por Internet 3.3 (cfdi:Comprobante)
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [DebuggerStepThrough]
    [Serializable]
    [XmlRoot("Comprobante", Namespace = Namespace)]
    public sealed class Comprobante33 : NotifyPropertyChanged, IComprobante33Ax, IComprobante33
    {
        internal const string Namespace = "http://www.sat.gob.mx/cfd/3";

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante33Addenda _addenda = new Comprobante33Addenda();
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _certificado;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante33CfdiRelacionados _cfdiRelacionados = new Comprobante33CfdiRelacionados();
        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<Comprobante33Complemento> _complemento = new ObservableCollection<Comprobante33Complemento>();
        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<Comprobante33Concepto> _conceptos = new ObservableCollection<Comprobante33Concepto>();
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _condicionesDePago;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _confirmacion;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _descuento;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante33Emisor _emisor = new Comprobante33Emisor();
        [EditorBrowsable(EditorBrowsableState.Never)]
        private DateTime _fecha;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _folio;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante33FormaPago _formaPago;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante33Impuestos _impuestos = new Comprobante33Impuestos();
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _lugarExpedicion;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante33MetodoPago _metodoPago;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante33Moneda _moneda = Comprobante33Moneda.MXN;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _noCertificado;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante33Receptor _receptor = new Comprobante33Receptor();
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _sello;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _serie;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _subTotal;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _tipoCambio;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante33TipoDeComprobante _tipoDeComprobante;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _total;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _version = "3.3";

        Comprobante33ComplementoList IComprobante33Ax.Complemento => new Comprobante33ComplementoList(ref _complemento);

        Comprobante33ConceptoList IComprobante33Ax.Conceptos => new Comprobante33ConceptoList(ref _conceptos);

        string IComprobante33Ax.DescuentoString { set { Descuento = XmlDecimal.FromXml(value); } }

        string IComprobante33Ax.Fecha
        {
            get { return Fecha.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture); }
            set { Fecha = DateTime.Parse(value, CultureInfo.InvariantCulture); }
        }

        string IComprobante33Ax.FormaPago
        {
            get { return FormaPago.ToXmlEnum(); }
            set { FormaPago = value.ParseXmlEnum<Comprobante33FormaPago>(); }
        }

        string IComprobante33Ax.MetodoPago
        {
            get { return MetodoPago.ToXmlEnum(); }
            set { MetodoPago = value.ParseXmlEnum<Comprobante33MetodoPago>(); }
        }

        string IComprobante33Ax.Moneda
        {
            get { return Moneda.ToXmlEnum(); }
            set { Moneda = value.ParseXmlEnum<Comprobante33Moneda>(); }
        }

        string IComprobante33Ax.SubTotalString { set { SubTotal = XmlDecimal.FromXml(value); } }

        string IComprobante33Ax.TipoCambioString { set { TipoCambio = XmlDecimal.FromXml(value); } }

        string IComprobante33Ax.TipoDeComprobante
        {
            get { return TipoDeComprobante.ToXmlEnum(); }
            set { TipoDeComprobante = value.ParseXmlEnum<Comprobante33TipoDeComprobante>(); }
        }

        string IComprobante33Ax.TotalString { set { Total = XmlDecimal.FromXml(value); } }

        public Comprobante33 Clone() => SystemUtils.DeepCopyXml(this);

        /// <summary>
        /// Devuelve el Xml del comprobante con el prefijo cfdi
        /// </summary>
        public string Serialize()
        {
            var namespaces = new XmlSerializerNamespaces();
            namespaces.Add("cfdi", Namespace);
            return this.Serializar(namespaces);
        }

        [XmlElement(Order = 6)]
        public Comprobante33Addenda Addenda
        {
            get { return _addenda; }
            set { SetField(ref _addenda, value); }
        }

        public bool ShouldSerializeAddenda() => _addenda != null && _addenda.ShouldSerializeAddenda();

        [XmlAttribute(AttributeName = "Certificado")]
        public string Certificado
        {
            get { return _certificado; }
            set { SetField(ref _certificado, value); }
        }

        public bool ShouldSerializeCertificado() => !string.IsNullOrEmpty(_certificado);

        [XmlElement(Order = 0)]
        public Comprobante33CfdiRelacionados CfdiRelacionados
        {
            get { return _cfdiRelacionados; }
            set { SetField(ref _cfdiRelacionados, value); }
        }

        public bool ShouldSerializeCfdiRelacionados() => _cfdiRelacionados != null && _cfdiRelacionados.ShouldSerializeCfdiRelacionado();

        [XmlElement("Complemento", Order = 5)]
        public ObservableCollection<Comprobante33Complemento> Complemento
        {
            get { return _complemento; }
            set { SetField(ref _complemento, value); }
        }

        public bool ShouldSerializeComplemento() => _complemento.Count > 0;

        [XmlArray("Conceptos", Order = 3)]
        [XmlArrayItem("Concepto")]
        public ObservableCollection<Comprobante33Concepto> Conceptos
        {
            get { return _conceptos; }
            set { SetField(ref _conceptos, value); }
        }

        public bool ShouldSerializeConceptos() => true;

        [StringLength(1000, MinimumLength = 1)]
        [XmlAttribute(AttributeName = "CondicionesDePago")]
        public string CondicionesDePago
        {
            get { return _condicionesDePago; }
            set { SetField(ref _condicionesDePago, value); }
        }

        public bool ShouldSerializeCondicionesDePago() => !string.IsNullOrEmpty(_condicionesDePago);

        [RegularExpression("[0-9a-zA-Z]{5}")]
        [XmlAttribute(AttributeName = "Confirmacion")]
        public string Confirmacion
        {
            get { return _confirmacion; }
            set { SetField(ref _confirmacion, value); }
        }

        public bool ShouldSerializeConfirmacion() => !string.IsNullOrEmpty(_confirmacion);

        [RegularExpression("[0-9]{1,18}(.[0-9]{1,6})?")]
        [XmlAttribute(AttributeName = "Descuento")]
        public decimal Descuento
        {
            get { return _descuento; }
            set
            {
                SetField(ref _descuento, value);
                DescuentoSpecified = true;
            }
        }

        [XmlIgnore]
        public bool DescuentoSpecified { get; set; }

        public bool ShouldSerializeDescuento() => DescuentoSpecified;

        [XmlElement(Order = 1)]
        public Comprobante33Emisor Emisor
        {
            get { return _emisor; }
            set { SetField(ref _emisor, value); }
        }

        public bool ShouldSerializeEmisor() => true;

        [XmlAttribute(AttributeName = "Fecha")]
        public DateTime Fecha
        {
            get { return _fecha; }
            set { SetField(ref _fecha, value); }
        }

        public bool ShouldSerializeFecha() => true;

        [StringLength(40, MinimumLength = 1)]
        [XmlAttribute(AttributeName = "Folio")]
        public string Folio
        {
            get { return _folio; }
            set { SetField(ref _folio, value); }
        }

        public bool ShouldSerializeFolio() => !string.IsNullOrEmpty(_folio);

        [XmlAttribute(AttributeName = "FormaPago")]
        public Comprobante33FormaPago FormaPago
        {
            get { return _formaPago; }
            set
            {
                SetField(ref _formaPago, value);
                FormaPagoSpecified = true;
            }
        }

        [XmlIgnore]
        public bool FormaPagoSpecified { get; set; }

        public bool ShouldSerializeFormaPago() => FormaPagoSpecified;

        [XmlElement(Order = 4)]
        public Comprobante33Impuestos Impuestos
        {
            get { return _impuestos; }
            set { SetField(ref _impuestos, value); }
        }

        public bool ShouldSerializeImpuestos() => _impuestos != null && (_impuestos.ShouldSerializeRetenciones() || _impuestos.ShouldSerializeTraslados()
            || _impuestos.TotalImpuestosRetenidosSpecified || _impuestos.TotalImpuestosTrasladadosSpecified);

        [Required]
        [RegularExpression("[0-9]{5}")]
        [XmlAttribute(AttributeName = "LugarExpedicion")]
        public string LugarExpedicion
        {
            get { return _lugarExpedicion; }
            set { SetField(ref _lugarExpedicion, value); }
        }

        public bool ShouldSerializeLugarExpedicion() => !string.IsNullOrEmpty(_lugarExpedicion);

        [XmlAttribute(AttributeName = "MetodoPago")]
        public Comprobante33MetodoPago MetodoPago
        {
            get { return _metodoPago; }
            set
            {
                SetField(ref _metodoPago, value);
                MetodoPagoSpecified = true;
            }
        }

        [XmlIgnore]
        public bool MetodoPagoSpecified { get; set; }

        public bool ShouldSerializeMetodoPago() => MetodoPagoSpecified;

        [XmlAttribute(AttributeName = "Moneda")]
        public Comprobante33Moneda Moneda
        {
            get { return _moneda; }
            set { SetField(ref _moneda, value); }
        }

        public bool ShouldSerializeMoneda() => true;

        [RegularExpression("[0-9]{20}")]
        [XmlAttribute(AttributeName = "NoCertificado")]
        public string NoCertificado
        {
            get { return _noCertificado; }
            set { SetField(ref _noCertificado, value); }
        }

        public bool ShouldSerializeNoCertificado() => !string.IsNullOrEmpty(_noCertificado);

        [XmlElement(Order = 2)]
        public Comprobante33Receptor Receptor
        {
            get { return _receptor; }
            set { SetField(ref _receptor, value); }
        }

        public bool ShouldSerializeReceptor() => true;

        [XmlAttribute(AttributeName = "Sello")]
        public string Sello
        {
            get { return _sello; }
            set { SetField(ref _sello, value); }
        }

        public bool ShouldSerializeSello() => !string.IsNullOrEmpty(_sello);

        [StringLength(25, MinimumLength = 1)]
        [XmlAttribute(AttributeName = "Serie")]
        public string Serie
        {
            get { return _serie; }
            set { SetField(ref _serie, value); }
        }

        public bool ShouldSerializeSerie() => !string.IsNullOrEmpty(_serie);

        [RegularExpression("[0-9]{1,18}(.[0-9]{1,6})?")]
        [XmlAttribute(AttributeName = "SubTotal")]
        public decimal SubTotal
        {
            get { return _subTotal; }
            set { SetField(ref _subTotal, value); }
        }

        public bool ShouldSerializeSubTotal() => true;

        [RegularExpression("[0-9]{1,18}(.[0-9]{1,6})?")]
        [XmlAttribute(AttributeName = "TipoCambio")]
        public decimal TipoCambio
        {
            get { return _tipoCambio; }
            set
            {
                SetField(ref _tipoCambio, value);
                TipoCambioSpecified = true;
            }
        }

        [XmlIgnore]
        public bool TipoCambioSpecified { get; set; }

        public bool ShouldSerializeTipoCambio() => TipoCambioSpecified;

        [XmlAttribute(AttributeName = "TipoDeComprobante")]
        public Comprobante33TipoDeComprobante TipoDeComprobante
        {
            get { return _tipoDeComprobante; }
            set { SetField(ref _tipoDeComprobante, value); }
        }

        public bool ShouldSerializeTipoDeComprobante() => true;

        [RegularExpression("[0-9]{1,18}(.[0-9]{1,6})?")]
        [XmlAttribute(AttributeName = "Total")]
        public decimal Total
        {
            get { return _total; }
            set { SetField(ref _total, value); }
        }

        public bool ShouldSerializeTotal() => true;

        [Required]
        [XmlAttribute(AttributeName = "Version")]
        public string Version
        {
            get { return _version; }
            set { SetField(ref _version, value); }
        }

        public bool ShouldSerializeVersion() => true;
    }
}

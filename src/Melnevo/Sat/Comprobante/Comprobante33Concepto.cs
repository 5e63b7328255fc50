using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [DebuggerStepThrough]
    [Serializable]
    public sealed class Comprobante33Concepto : NotifyPropertyChanged, IComprobante33ConceptoAx, IComprobante33Concepto
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _cantidad;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _claveProdServ;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _claveUnidad;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante33ComplementoConcepto _complementoConcepto;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante33CuentaPredial _cuentaPredial;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _descripcion;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _descuento;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _importe;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante33ImpuestosConcepto _impuestos;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<Comprobante33InformacionAduanera> _informacionAduanera = new ObservableCollection<Comprobante33InformacionAduanera>();
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _noIdentificacion;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<Comprobante33Parte> _parte = new ObservableCollection<Comprobante33Parte>();
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _unidad;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _valorUnitario;

        /// <summary>
        /// Concepto nuevo con sus nodos de impuestos, cuenta predial y complemento listos para llenarse
        /// </summary>
        public static Comprobante33Concepto CreateInstance() => new Comprobante33Concepto
        {
            _complementoConcepto = new Comprobante33ComplementoConcepto(),
            _cuentaPredial = new Comprobante33CuentaPredial(),
            _impuestos = new Comprobante33ImpuestosConcepto()
        };

        string IComprobante33ConceptoAx.CantidadString { set { Cantidad = XmlDecimal.FromXml(value); } }

        string IComprobante33ConceptoAx.DescuentoString { set { Descuento = XmlDecimal.FromXml(value); } }

        string IComprobante33ConceptoAx.ImporteString { set { Importe = XmlDecimal.FromXml(value); } }

        Comprobante33InformacionAduaneraList IComprobante33ConceptoAx.InformacionAduanera => new Comprobante33InformacionAduaneraList(ref _informacionAduanera);

        Comprobante33ParteList IComprobante33ConceptoAx.Parte => new Comprobante33ParteList(ref _parte);

        string IComprobante33ConceptoAx.ValorUnitarioString { set { ValorUnitario = XmlDecimal.FromXml(value); } }

        public Comprobante33Concepto Clone() => SystemUtils.DeepCopyXml(this);

        [RegularExpression("[0-9]{1,18}(.[0-9]{1,6})?")]
        [XmlAttribute(AttributeName = "Cantidad")]
        public decimal Cantidad
        {
            get { return _cantidad; }
            set { SetField(ref _cantidad, value); }
        }

        public bool ShouldSerializeCantidad() => true;

        [Required]
        [RegularExpression("[0-9]{8}")]
        [XmlAttribute(AttributeName = "ClaveProdServ")]
        public string ClaveProdServ
        {
            get { return _claveProdServ; }
            set { SetField(ref _claveProdServ, value); }
        }

        public bool ShouldSerializeClaveProdServ() => true;

        [Required]
        [StringLength(3, MinimumLength = 2)]
        [XmlAttribute(AttributeName = "ClaveUnidad")]
        public string ClaveUnidad
        {
            get { return _claveUnidad; }
            set { SetField(ref _claveUnidad, value); }
        }

        public bool ShouldSerializeClaveUnidad() => true;

        [XmlElement(Order = 3)]
        public Comprobante33ComplementoConcepto ComplementoConcepto
        {
            get { return _complementoConcepto; }
            set { SetField(ref _complementoConcepto, value); }
        }

        public bool ShouldSerializeComplementoConcepto() => _complementoConcepto != null && _complementoConcepto.ShouldSerializeComplementoConcepto();

        [XmlElement(Order = 2)]
        public Comprobante33CuentaPredial CuentaPredial
        {
            get { return _cuentaPredial; }
            set { SetField(ref _cuentaPredial, value); }
        }

        public bool ShouldSerializeCuentaPredial() => _cuentaPredial != null && _cuentaPredial.ShouldSerializeNumero();

        [Required]
        [StringLength(1000, MinimumLength = 1)]
        [XmlAttribute(AttributeName = "Descripcion")]
        public string Descripcion
        {
            get { return _descripcion; }
            set { SetField(ref _descripcion, value); }
        }

        public bool ShouldSerializeDescripcion() => true;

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

        [RegularExpression("[0-9]{1,18}(.[0-9]{1,6})?")]
        [XmlAttribute(AttributeName = "Importe")]
        public decimal Importe
        {
            get { return _importe; }
            set { SetField(ref _importe, value); }
        }

        public bool ShouldSerializeImporte() => true;

        [XmlElement(Order = 0)]
        public Comprobante33ImpuestosConcepto Impuestos
        {
            get { return _impuestos; }
            set { SetField(ref _impuestos, value); }
        }

        public bool ShouldSerializeImpuestos() => _impuestos != null && (_impuestos.ShouldSerializeTraslados() || _impuestos.ShouldSerializeRetenciones());

        [XmlElement("InformacionAduanera", Order = 1)]
        public ObservableCollection<Comprobante33InformacionAduanera> InformacionAduanera
        {
            get { return _informacionAduanera; }
            set { SetField(ref _informacionAduanera, value); }
        }

        public bool ShouldSerializeInformacionAduanera() => _informacionAduanera.Count > 0;

        [StringLength(100, MinimumLength = 1)]
        [XmlAttribute(AttributeName = "NoIdentificacion")]
        public string NoIdentificacion
        {
            get { return _noIdentificacion; }
            set { SetField(ref _noIdentificacion, value); }
        }

        public bool ShouldSerializeNoIdentificacion() => !string.IsNullOrEmpty(_noIdentificacion);

        [XmlElement("Parte", Order = 4)]
        public ObservableCollection<Comprobante33Parte> Parte
        {
            get { return _parte; }
            set { SetField(ref _parte, value); }
        }

        public bool ShouldSerializeParte() => _parte.Count > 0;

        [StringLength(20, MinimumLength = 1)]
        [XmlAttribute(AttributeName = "Unidad")]
        public string Unidad
        {
            get { return _unidad; }
            set { SetField(ref _unidad, value); }
        }

        public bool ShouldSerializeUnidad() => !string.IsNullOrEmpty(_unidad);

        [RegularExpression("[0-9]{1,18}(.[0-9]{1,6})?")]
        [XmlAttribute(AttributeName = "ValorUnitario")]
        public decimal ValorUnitario
        {
            get { return _valorUnitario; }
            set { SetField(ref _valorUnitario, value); }
        }

        public bool ShouldSerializeValorUnitario() => true;
    }
}

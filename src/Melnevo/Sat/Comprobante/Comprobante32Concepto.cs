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
    public sealed class Comprobante32ConceptoList : ModelList<Comprobante32Concepto>, IComprobante32ConceptoList
    {
        public Comprobante32ConceptoList(ref ObservableCollection<Comprobante32Concepto> list) : base(ref list)
        {
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [DebuggerStepThrough]
    [Serializable]
    public sealed class Comprobante32Concepto : NotifyPropertyChanged, IComprobante32ConceptoAx, IComprobante32Concepto
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _cantidad;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<Comprobante32ComplementoConcepto> _complementoConcepto = new ObservableCollection<Comprobante32ComplementoConcepto>();
        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<Comprobante32CuentaPredial> _cuentaPredial = new ObservableCollection<Comprobante32CuentaPredial>();
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _descripcion;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _importe;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<Comprobante32InformacionAduanera> _informacionAduanera = new ObservableCollection<Comprobante32InformacionAduanera>();
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _noIdentificacion;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<Comprobante32Parte> _parte = new ObservableCollection<Comprobante32Parte>();
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _unidad;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _valorUnitario;

        string IComprobante32ConceptoAx.CantidadString { set { Cantidad = XmlDecimal.FromXml(value); } }

        Comprobante32ComplementoConceptoList IComprobante32ConceptoAx.ComplementoConcepto => new Comprobante32ComplementoConceptoList(ref _complementoConcepto);

        Comprobante32CuentaPredialList IComprobante32ConceptoAx.CuentaPredial => new Comprobante32CuentaPredialList(ref _cuentaPredial);

        string IComprobante32ConceptoAx.ImporteString { set { Importe = XmlDecimal.FromXml(value); } }

        Comprobante32InformacionAduaneraList IComprobante32ConceptoAx.InformacionAduanera => new Comprobante32InformacionAduaneraList(ref _informacionAduanera);

        Comprobante32ParteList IComprobante32ConceptoAx.Parte => new Comprobante32ParteList(ref _parte);

        string IComprobante32ConceptoAx.ValorUnitarioString { set { ValorUnitario = XmlDecimal.FromXml(value); } }

        public Comprobante32Concepto Clone() => SystemUtils.DeepCopyXml(this);

        [Required]
        [XmlAttribute(AttributeName = "cantidad")]
        public decimal Cantidad
        {
            get { return _cantidad; }
            set { SetField(ref _cantidad, value); }
        }

        public bool ShouldSerializeCantidad() => true;

        [XmlElement("ComplementoConcepto", Order = 2)]
        public ObservableCollection<Comprobante32ComplementoConcepto> ComplementoConcepto
        {
            get { return _complementoConcepto; }
            set { SetField(ref _complementoConcepto, value); }
        }

        public bool ShouldSerializeComplementoConcepto() => _complementoConcepto.Count > 0;

        [XmlElement("CuentaPredial", Order = 1)]
        public ObservableCollection<Comprobante32CuentaPredial> CuentaPredial
        {
            get { return _cuentaPredial; }
            set { SetField(ref _cuentaPredial, value); }
        }

        public bool ShouldSerializeCuentaPredial() => _cuentaPredial.Count > 0;

        [Required]
        [XmlAttribute(AttributeName = "descripcion")]
        public string Descripcion
        {
            get { return _descripcion; }
            set { SetField(ref _descripcion, value); }
        }

        public bool ShouldSerializeDescripcion() => true;

        [Required]
        [XmlAttribute(AttributeName = "importe")]
        public decimal Importe
        {
            get { return _importe; }
            set { SetField(ref _importe, value); }
        }

        public bool ShouldSerializeImporte() => true;

        [XmlElement("InformacionAduanera", Order = 0)]
        public ObservableCollection<Comprobante32InformacionAduanera> InformacionAduanera
        {
            get { return _informacionAduanera; }
            set { SetField(ref _informacionAduanera, value); }
        }

        public bool ShouldSerializeInformacionAduanera() => _informacionAduanera.Count > 0;

        [XmlAttribute(AttributeName = "noIdentificacion")]
        public string NoIdentificacion
        {
            get { return _noIdentificacion; }
            set { SetField(ref _noIdentificacion, value); }
        }

        public bool ShouldSerializeNoIdentificacion() => !string.IsNullOrEmpty(_noIdentificacion);

        [XmlElement("Parte", Order = 3)]
        public ObservableCollection<Comprobante32Parte> Parte
        {
            get { return _parte; }
            set { SetField(ref _parte, value); }
        }

        public bool ShouldSerializeParte() => _parte.Count > 0;

        [Required]
        [XmlAttribute(AttributeName = "unidad")]
        public string Unidad
        {
            get { return _unidad; }
            set { SetField(ref _unidad, value); }
        }

        public bool ShouldSerializeUnidad() => true;

        [Required]
        [XmlAttribute(AttributeName = "valorUnitario")]
        public decimal ValorUnitario
        {
            get { return _valorUnitario; }
            set { SetField(ref _valorUnitario, value); }
        }

        public bool ShouldSerializeValorUnitario() => true;
    }
}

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
    public sealed class Comprobante33ParteList : ModelList<Comprobante33Parte>, IComprobante33ParteList
    {
        public Comprobante33ParteList(ref ObservableCollection<Comprobante33Parte> list) : base(ref list)
        {
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [DebuggerStepThrough]
    [Serializable]
    public sealed class Comprobante33Parte : NotifyPropertyChanged, IComprobante33ParteAx, IComprobante33Parte
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _cantidad;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _claveProdServ;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _descripcion;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _importe;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<Comprobante33InformacionAduanera> _informacionAduanera = new ObservableCollection<Comprobante33InformacionAduanera>();
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _noIdentificacion;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _unidad;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _valorUnitario;

        string IComprobante33ParteAx.CantidadString { set { Cantidad = XmlDecimal.FromXml(value); } }

        string IComprobante33ParteAx.ImporteString { set { Importe = XmlDecimal.FromXml(value); } }

        Comprobante33InformacionAduaneraList IComprobante33ParteAx.InformacionAduanera => new Comprobante33InformacionAduaneraList(ref _informacionAduanera);

        string IComprobante33ParteAx.ValorUnitarioString { set { ValorUnitario = XmlDecimal.FromXml(value); } }

        public Comprobante33Parte Clone() => SystemUtils.DeepCopyXml(this);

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
        [StringLength(1000, MinimumLength = 1)]
        [XmlAttribute(AttributeName = "Descripcion")]
        public string Descripcion
        {
            get { return _descripcion; }
            set { SetField(ref _descripcion, value); }
        }

        public bool ShouldSerializeDescripcion() => true;

        [RegularExpression("[0-9]{1,18}(.[0-9]{1,6})?")]
        [XmlAttribute(AttributeName = "Importe")]
        public decimal Importe
        {
            get { return _importe; }
            set
            {
                SetField(ref _importe, value);
                ImporteSpecified = true;
            }
        }

        [XmlIgnore]
        public bool ImporteSpecified { get; set; }

        public bool ShouldSerializeImporte() => ImporteSpecified;

        [XmlElement("InformacionAduanera", Order = 0)]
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
            set
            {
                SetField(ref _valorUnitario, value);
                ValorUnitarioSpecified = true;
            }
        }

        [XmlIgnore]
        public bool ValorUnitarioSpecified { get; set; }

        public bool ShouldSerializeValorUnitario() => ValorUnitarioSpecified;
    }
}

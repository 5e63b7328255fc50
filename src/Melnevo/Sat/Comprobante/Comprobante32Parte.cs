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
    public sealed class Comprobante32ParteList : ModelList<Comprobante32Parte>, IComprobante32ParteList
    {
        public Comprobante32ParteList(ref ObservableCollection<Comprobante32Parte> list) : base(ref list)
        {
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [DebuggerStepThrough]
    [Serializable]
    public sealed class Comprobante32Parte : NotifyPropertyChanged, IComprobante32ParteAx, IComprobante32Parte
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _cantidad;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _descripcion;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _importe;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<Comprobante32InformacionAduanera> _informacionAduanera = new ObservableCollection<Comprobante32InformacionAduanera>();
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _noIdentificacion;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _unidad;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _valorUnitario;

        public Comprobante32Parte Clone() => SystemUtils.DeepCopyXml(this);

        [Required]
        [XmlAttribute(AttributeName = "cantidad")]
        public decimal Cantidad
        {
            get { return _cantidad; }
            set { SetField(ref _cantidad, value); }
        }

        public bool ShouldSerializeCantidad() => true;

        [Required]
        [XmlAttribute(AttributeName = "descripcion")]
        public string Descripcion
        {
            get { return _descripcion; }
            set { SetField(ref _descripcion, value); }
        }

        public bool ShouldSerializeDescripcion() => true;

        [XmlAttribute(AttributeName = "importe")]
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

        [XmlAttribute(AttributeName = "unidad")]
        public string Unidad
        {
            get { return _unidad; }
            set { SetField(ref _unidad, value); }
        }

        public bool ShouldSerializeUnidad() => !string.IsNullOrEmpty(_unidad);

        [XmlAttribute(AttributeName = "valorUnitario")]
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

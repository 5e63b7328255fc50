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
    public sealed class Comprobante33Impuestos : NotifyPropertyChanged, IComprobante33ImpuestosAx, IComprobante33Impuestos
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<Comprobante33Retencion> _retenciones = new ObservableCollection<Comprobante33Retencion>();
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _totalImpuestosRetenidos;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _totalImpuestosTrasladados;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<Comprobante33Traslado> _traslados = new ObservableCollection<Comprobante33Traslado>();

        Comprobante33RetencionList IComprobante33ImpuestosAx.Retenciones => new Comprobante33RetencionList(ref _retenciones);

        string IComprobante33ImpuestosAx.TotalImpuestosRetenidosString { set { TotalImpuestosRetenidos = XmlDecimal.FromXml(value); } }

        string IComprobante33ImpuestosAx.TotalImpuestosTrasladadosString { set { TotalImpuestosTrasladados = XmlDecimal.FromXml(value); } }

        Comprobante33TrasladoList IComprobante33ImpuestosAx.Traslados => new Comprobante33TrasladoList(ref _traslados);

        public Comprobante33Impuestos Clone() => SystemUtils.DeepCopyXml(this);

        [XmlArray("Retenciones", Order = 0)]
        [XmlArrayItem("Retencion")]
        public ObservableCollection<Comprobante33Retencion> Retenciones
        {
            get { return _retenciones; }
            set { SetField(ref _retenciones, value); }
        }

        public bool ShouldSerializeRetenciones() => _retenciones.Count > 0;

        [RegularExpression("[0-9]{1,18}(.[0-9]{1,6})?")]
        [XmlAttribute(AttributeName = "TotalImpuestosRetenidos")]
        public decimal TotalImpuestosRetenidos
        {
            get { return _totalImpuestosRetenidos; }
            set
            {
                SetField(ref _totalImpuestosRetenidos, value);
                TotalImpuestosRetenidosSpecified = true;
            }
        }

        [XmlIgnore]
        public bool TotalImpuestosRetenidosSpecified { get; set; }

        public bool ShouldSerializeTotalImpuestosRetenidos() => TotalImpuestosRetenidosSpecified;

        [RegularExpression("[0-9]{1,18}(.[0-9]{1,6})?")]
        [XmlAttribute(AttributeName = "TotalImpuestosTrasladados")]
        public decimal TotalImpuestosTrasladados
        {
            get { return _totalImpuestosTrasladados; }
            set
            {
                SetField(ref _totalImpuestosTrasladados, value);
                TotalImpuestosTrasladadosSpecified = true;
            }
        }

        [XmlIgnore]
        public bool TotalImpuestosTrasladadosSpecified { get; set; }

        public bool ShouldSerializeTotalImpuestosTrasladados() => TotalImpuestosTrasladadosSpecified;

        [XmlArray("Traslados", Order = 1)]
        [XmlArrayItem("Traslado")]
        public ObservableCollection<Comprobante33Traslado> Traslados
        {
            get { return _traslados; }
            set { SetField(ref _traslados, value); }
        }

        public bool ShouldSerializeTraslados() => _traslados.Count > 0;
    }

    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [DebuggerStepThrough]
    [Serializable]
    public sealed class Comprobante33ImpuestosConcepto : NotifyPropertyChanged, IComprobante33ImpuestosConceptoAx, IComprobante33ImpuestosConcepto
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<Comprobante33RetencionConcepto> _retenciones = new ObservableCollection<Comprobante33RetencionConcepto>();
        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<Comprobante33TrasladoConcepto> _traslados = new ObservableCollection<Comprobante33TrasladoConcepto>();

        Comprobante33RetencionConceptoList IComprobante33ImpuestosConceptoAx.Retenciones => new Comprobante33RetencionConceptoList(ref _retenciones);

        Comprobante33TrasladoConceptoList IComprobante33ImpuestosConceptoAx.Traslados => new Comprobante33TrasladoConceptoList(ref _traslados);

        public Comprobante33ImpuestosConcepto Clone() => SystemUtils.DeepCopyXml(this);

        [XmlArray("Retenciones", Order = 1)]
        [XmlArrayItem("Retencion")]
        public ObservableCollection<Comprobante33RetencionConcepto> Retenciones
        {
            get { return _retenciones; }
            set { SetField(ref _retenciones, value); }
        }

        public bool ShouldSerializeRetenciones() => _retenciones.Count > 0;

        [XmlArray("Traslados", Order = 0)]
        [XmlArrayItem("Traslado")]
        public ObservableCollection<Comprobante33TrasladoConcepto> Traslados
        {
            get { return _traslados; }
            set { SetField(ref _traslados, value); }
        }

        public bool ShouldSerializeTraslados() => _traslados.Count > 0;
    }
}

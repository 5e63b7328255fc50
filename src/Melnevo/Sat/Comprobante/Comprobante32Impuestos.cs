using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public sealed class Comprobante32ImpuestosRetencionesList : ModelList<Comprobante32Retencion>, IComprobante32ImpuestosRetencionesList
    {
        public Comprobante32ImpuestosRetencionesList(ref ObservableCollection<Comprobante32Retencion> list) : base(ref list)
        {
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public sealed class Comprobante32ImpuestosTrasladadosList : ModelList<Comprobante32Traslado>, IComprobante32ImpuestosTrasladadosList
    {
        public Comprobante32ImpuestosTrasladadosList(ref ObservableCollection<Comprobante32Traslado> list) : base(ref list)
        {
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [DebuggerStepThrough]
    [Serializable]
    public sealed class Comprobante32Impuestos : NotifyPropertyChanged, IComprobante32ImpuestosAx, IComprobante32Impuestos
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<Comprobante32Retencion> _retenciones = new ObservableCollection<Comprobante32Retencion>();
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _totalImpuestosRetenidos;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _totalImpuestosTrasladados;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<Comprobante32Traslado> _traslados = new ObservableCollection<Comprobante32Traslado>();

        Comprobante32ImpuestosRetencionesList IComprobante32ImpuestosAx.Retenciones => new Comprobante32ImpuestosRetencionesList(ref _retenciones);

        string IComprobante32ImpuestosAx.TotalImpuestosRetenidosString { set { TotalImpuestosRetenidos = XmlDecimal.FromXml(value); } }

        string IComprobante32ImpuestosAx.TotalImpuestosTrasladadosString { set { TotalImpuestosTrasladados = XmlDecimal.FromXml(value); } }

        Comprobante32ImpuestosTrasladadosList IComprobante32ImpuestosAx.Traslados => new Comprobante32ImpuestosTrasladadosList(ref _traslados);

        public Comprobante32Impuestos Clone() => SystemUtils.DeepCopyXml(this);

        [XmlArray("Retenciones", Order = 0)]
        [XmlArrayItem("Retencion")]
        public ObservableCollection<Comprobante32Retencion> Retenciones
        {
            get { return _retenciones; }
            set { SetField(ref _retenciones, value); }
        }

        public bool ShouldSerializeRetenciones() => _retenciones.Count > 0;

        [XmlAttribute(AttributeName = "totalImpuestosRetenidos")]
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

        [XmlAttribute(AttributeName = "totalImpuestosTrasladados")]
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
        public ObservableCollection<Comprobante32Traslado> Traslados
        {
            get { return _traslados; }
            set { SetField(ref _traslados, value); }
        }

        public bool ShouldSerializeTraslados() => _traslados.Count > 0;
    }
}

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
    public sealed class Comprobante33TrasladoList : ModelList<Comprobante33Traslado>, IComprobante33TrasladoList
    {
        public Comprobante33TrasladoList(ref ObservableCollection<Comprobante33Traslado> list) : base(ref list)
        {
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [DebuggerStepThrough]
    [Serializable]
    public sealed class Comprobante33Traslado : NotifyPropertyChanged, IComprobante33TrasladoAx, IComprobante33Traslado
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _importe;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante33Impuesto _impuesto;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante33TasaOCuota _tasaOCuota;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante33TipoFactor _tipoFactor;

        string IComprobante33TrasladoAx.ImporteString { set { Importe = XmlDecimal.FromXml(value); } }

        string IComprobante33TrasladoAx.Impuesto
        {
            get { return Impuesto.ToXmlEnum(); }
            set { Impuesto = value.ParseXmlEnum<Comprobante33Impuesto>(); }
        }

        string IComprobante33TrasladoAx.TasaOCuota
        {
            get { return TasaOCuota.ToXmlEnum(); }
            set { TasaOCuota = value.ParseXmlEnum<Comprobante33TasaOCuota>(); }
        }

        string IComprobante33TrasladoAx.TipoFactor
        {
            get { return TipoFactor.ToXmlEnum(); }
            set { TipoFactor = value.ParseXmlEnum<Comprobante33TipoFactor>(); }
        }

        public Comprobante33Traslado Clone() => (Comprobante33Traslado)MemberwiseClone();

        [RegularExpression("[0-9]{1,18}(.[0-9]{1,6})?")]
        [XmlAttribute(AttributeName = "Importe")]
        public decimal Importe
        {
            get { return _importe; }
            set { SetField(ref _importe, value); }
        }

        public bool ShouldSerializeImporte() => true;

        [XmlAttribute(AttributeName = "Impuesto")]
        public Comprobante33Impuesto Impuesto
        {
            get { return _impuesto; }
            set { SetField(ref _impuesto, value); }
        }

        public bool ShouldSerializeImpuesto() => true;

        [XmlAttribute(AttributeName = "TasaOCuota")]
        public Comprobante33TasaOCuota TasaOCuota
        {
            get { return _tasaOCuota; }
            set { SetField(ref _tasaOCuota, value); }
        }

        public bool ShouldSerializeTasaOCuota() => true;

        [XmlAttribute(AttributeName = "TipoFactor")]
        public Comprobante33TipoFactor TipoFactor
        {
            get { return _tipoFactor; }
            set { SetField(ref _tipoFactor, value); }
        }

        public bool ShouldSerializeTipoFactor() => true;
    }
}

using System;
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
    public sealed class Comprobante33TrasladoConcepto : NotifyPropertyChanged, IComprobante33TrasladoConceptoAx, IComprobante33TrasladoConcepto
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _base;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _importe;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante33Impuesto _impuesto;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante33TasaOCuota _tasaOCuota;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante33TipoFactor _tipoFactor;

        string IComprobante33TrasladoConceptoAx.BaseString { set { Base = XmlDecimal.FromXml(value); } }

        string IComprobante33TrasladoConceptoAx.ImporteString { set { Importe = XmlDecimal.FromXml(value); } }

        string IComprobante33TrasladoConceptoAx.Impuesto
        {
            get { return Impuesto.ToXmlEnum(); }
            set { Impuesto = value.ParseXmlEnum<Comprobante33Impuesto>(); }
        }

        string IComprobante33TrasladoConceptoAx.TasaOCuota
        {
            get { return TasaOCuota.ToXmlEnum(); }
            set { TasaOCuota = value.ParseXmlEnum<Comprobante33TasaOCuota>(); }
        }

        string IComprobante33TrasladoConceptoAx.TipoFactor
        {
            get { return TipoFactor.ToXmlEnum(); }
            set { TipoFactor = value.ParseXmlEnum<Comprobante33TipoFactor>(); }
        }

        public Comprobante33TrasladoConcepto Clone() => (Comprobante33TrasladoConcepto)MemberwiseClone();

        [RegularExpression("[0-9]{1,18}(.[0-9]{1,6})?")]
        [XmlAttribute(AttributeName = "Base")]
        public decimal Base
        {
            get { return _base; }
            set { SetField(ref _base, value); }
        }

        public bool ShouldSerializeBase() => true;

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
            set
            {
                SetField(ref _tasaOCuota, value);
                TasaOCuotaSpecified = true;
            }
        }

        [XmlIgnore]
        public bool TasaOCuotaSpecified { get; set; }

        public bool ShouldSerializeTasaOCuota() => TasaOCuotaSpecified;

        [XmlAttribute(AttributeName = "TipoFactor")]
        public Comprobante33TipoFactor TipoFactor
        {
            get { return _tipoFactor; }
            set { SetField(ref _tipoFactor, value); }
        }

        public bool ShouldSerializeTipoFactor() => true;
    }
}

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
    public sealed class Comprobante32Emisor : NotifyPropertyChanged, IComprobante32EmisorAx, IComprobante32Emisor
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante32UbicacionFiscal _domicilioFiscal;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante32Ubicacion _expedidoEn;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _nombre;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<Comprobante32RegimenFiscal> _regimenFiscal = new ObservableCollection<Comprobante32RegimenFiscal>();
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _rfc;

        Comprobante32RegimenFiscalList IComprobante32EmisorAx.RegimenFiscal => new Comprobante32RegimenFiscalList(ref _regimenFiscal);

        public Comprobante32Emisor Clone() => SystemUtils.DeepCopyXml(this);

        [XmlElement(Order = 0)]
        public Comprobante32UbicacionFiscal DomicilioFiscal
        {
            get { return _domicilioFiscal ?? (_domicilioFiscal = new Comprobante32UbicacionFiscal()); }
            set { SetField(ref _domicilioFiscal, value); }
        }

        public bool ShouldSerializeDomicilioFiscal() => _domicilioFiscal != null;

        [XmlElement(Order = 1)]
        public Comprobante32Ubicacion ExpedidoEn
        {
            get { return _expedidoEn ?? (_expedidoEn = new Comprobante32Ubicacion()); }
            set { SetField(ref _expedidoEn, value); }
        }

        public bool ShouldSerializeExpedidoEn() => _expedidoEn != null;

        [StringLength(254, MinimumLength = 1)]
        [XmlAttribute(AttributeName = "nombre")]
        public string Nombre
        {
            get { return _nombre; }
            set { SetField(ref _nombre, value); }
        }

        public bool ShouldSerializeNombre() => !string.IsNullOrEmpty(_nombre);

        [XmlElement("RegimenFiscal", Order = 2)]
        public ObservableCollection<Comprobante32RegimenFiscal> RegimenFiscal
        {
            get { return _regimenFiscal; }
            set { SetField(ref _regimenFiscal, value); }
        }

        public bool ShouldSerializeRegimenFiscal() => true;

        [Required]
        [StringLength(13, MinimumLength = 12)]
        [RegularExpression("[A-Z,Ñ,&]{3,4}[0-9]{2}[0-1][0-9][0-3][0-9][A-Z,0-9]?[A-Z,0-9]?[0-9,A-Z]?")]
        [XmlAttribute(AttributeName = "rfc")]
        public string Rfc
        {
            get { return _rfc; }
            set { SetField(ref _rfc, value); }
        }

        public bool ShouldSerializeRfc() => true;
    }
}

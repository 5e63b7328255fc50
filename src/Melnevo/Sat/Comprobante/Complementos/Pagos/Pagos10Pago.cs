/*
 * Models one payment entry for XML serialization and for COM callers. Public properties map to
 * attributes and child elements, while ShouldSerialize methods and Specified flags decide which
 * optional attributes get written. Explicit IPagos10PagoAx members expose the same state to COM as
 * strings and list wrappers, converting through invariant-culture dates, XmlEnum codes and
 * XmlDecimal. Each of them sets values through the public properties, so change notification and
 * the Specified flags still apply.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante.Complementos.Pagos
{
    [Serializable]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [DebuggerStepThrough]
    public sealed class Pagos10Pago : NotifyPropertyChanged, IPagos10PagoAx, IPagos10Pago
    {
        private string _cadPago, _ctaBeneficiario, _ctaOrdenante, _nomBancoOrdExt, _numOperacion, _rfcEmisorCtaBen, _rfcEmisorCtaOrd;
        private byte[] _certPago, _selloPago;
        private ObservableCollection<Pagos10DoctoRelacionado> _doctoRelacionado = new ObservableCollection<Pagos10DoctoRelacionado>();
        private DateTime _fechaPago;
        private Pagos10FormaPago _formaDePagoP;
        private ObservableCollection<Pagos10Impuestos> _impuestos = new ObservableCollection<Pagos10Impuestos>();
        /// <summary>
        /// Defaults to MXN, and since MonedaP is always serialized, a payment with no currency set
        /// still writes MXN.
        /// </summary>
        private Pagos10Moneda _monedaP = Pagos10Moneda.MXN;
        private decimal _monto, _tipoCambioP;
        private Pagos10TIpoCadenaPago _tipoCadPago;

        /// <summary>
        /// Each read wraps the backing collection anew for COM, and the wrapper is not cached.
        /// </summary>
        Pagos10DoctoRelacionadoList IPagos10PagoAx.DoctoRelacionado => new Pagos10DoctoRelacionadoList(ref _doctoRelacionado);

        string IPagos10PagoAx.FechaPago
        {
            // Invariant culture and a fixed pattern keep the text the same across locales;
            // fractional seconds are dropped, so 13:45:30.750 reads back as 13:45:30.
            get { return FechaPago.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture); }
            // Parses the same yyyy-MM-ddTHH:mm:ss form the getter produces, whatever the machine's
            // culture is.
            set { FechaPago = DateTime.Parse(value, CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Enum properties travel to COM as their XmlEnum codes, so Cash goes out as 01.
        /// </summary>
        string IPagos10PagoAx.FormaDePagoP { get { return FormaDePagoP.ToXmlEnum(); } set { FormaDePagoP = value.ParseXmlEnum<Pagos10FormaPago>(); } }

        Pagos10ImpuestosList IPagos10PagoAx.Impuestos => new Pagos10ImpuestosList(ref _impuestos);

        string IPagos10PagoAx.MonedaP { get { return MonedaP.ToXmlEnum(); } set { MonedaP = value.ParseXmlEnum<Pagos10Moneda>(); } }

        /// <summary>
        /// String setters reuse the public property, so TipoCambioPString below also raises
        /// TipoCambioPSpecified.
        /// </summary>
        string IPagos10PagoAx.MontoString { set { Monto = XmlDecimal.FromXml(value); } }

        string IPagos10PagoAx.TipoCadPago { get { return TipoCadPago.ToXmlEnum(); } set { TipoCadPago = value.ParseXmlEnum<Pagos10TIpoCadenaPago>(); } }

        string IPagos10PagoAx.TipoCambioPString { set { TipoCambioP = XmlDecimal.FromXml(value); } }

        public Pagos10Pago Clone() => SystemUtils.DeepCopyXml(this);

        /// <summary>
        /// XmlElement on a collection writes each item as a sibling DoctoRelacionado element with
        /// no wrapper, and Order puts these before Impuestos.
        /// </summary>
        [XmlElement("DoctoRelacionado", Order = 0)]
        public ObservableCollection<Pagos10DoctoRelacionado> DoctoRelacionado { get { return _doctoRelacionado; } set { SetField(ref _doctoRelacionado, value); } }

        public bool ShouldSerializeDoctoRelacionado() => _doctoRelacionado.Count > 0;

        [XmlElement("Impuestos", Order = 1)]
        public ObservableCollection<Pagos10Impuestos> Impuestos { get { return _impuestos; } set { SetField(ref _impuestos, value); } }

        public bool ShouldSerializeImpuestos() => _impuestos.Count > 0;

        [XmlAttribute]
        public DateTime FechaPago { get { return _fechaPago; } set { SetField(ref _fechaPago, value); } }

        /// <summary>
        /// Always written, so a payment date that was never set serializes as DateTime.MinValue.
        /// </summary>
        public bool ShouldSerializeFechaPago() => true;

        [XmlAttribute]
        public Pagos10FormaPago FormaDePagoP { get { return _formaDePagoP; } set { SetField(ref _formaDePagoP, value); } }

        /// <summary>
        /// Always written, so a form of payment that was never set is Cash, the enum's first
        /// member, and serializes as 01.
        /// </summary>
        public bool ShouldSerializeFormaDePagoP() => true;

        [XmlAttribute]
        public Pagos10Moneda MonedaP { get { return _monedaP; } set { SetField(ref _monedaP, value); } }

        public bool ShouldSerializeMonedaP() => true;

        [XmlAttribute]
        public decimal TipoCambioP
        {
            get { return _tipoCambioP; }
            set
            {
                // Any assignment, zero included, marks the exchange rate as specified; until then
                // the attribute is omitted.
                SetField(ref _tipoCambioP, value);
                TipoCambioPSpecified = true;
            }
        }

        [XmlIgnore]
        public bool TipoCambioPSpecified { get; set; }

        public bool ShouldSerializeTipoCambioP() => TipoCambioPSpecified;

        /// <summary>
        /// Always written, so an amount that was never set appears as 0.
        /// </summary>
        [XmlAttribute]
        public decimal Monto { get { return _monto; } set { SetField(ref _monto, value); } }

        public bool ShouldSerializeMonto() => true;

        [XmlAttribute]
        public string NumOperacion { get { return _numOperacion; } set { SetField(ref _numOperacion, value); } }

        /// <summary>
        /// Optional string attributes are skipped when they are null or empty.
        /// </summary>
        public bool ShouldSerializeNumOperacion() => !string.IsNullOrEmpty(_numOperacion);

        [XmlAttribute]
        public string RfcEmisorCtaOrd { get { return _rfcEmisorCtaOrd; } set { SetField(ref _rfcEmisorCtaOrd, value); } }

        public bool ShouldSerializeRfcEmisorCtaOrd() => !string.IsNullOrEmpty(_rfcEmisorCtaOrd);

        [XmlAttribute]
        public string NomBancoOrdExt { get { return _nomBancoOrdExt; } set { SetField(ref _nomBancoOrdExt, value); } }

        public bool ShouldSerializeNomBancoOrdExt() => !string.IsNullOrEmpty(_nomBancoOrdExt);

        [XmlAttribute]
        public string CtaOrdenante { get { return _ctaOrdenante; } set { SetField(ref _ctaOrdenante, value); } }

        public bool ShouldSerializeCtaOrdenante() => !string.IsNullOrEmpty(_ctaOrdenante);

        [XmlAttribute]
        public string RfcEmisorCtaBen { get { return _rfcEmisorCtaBen; } set { SetField(ref _rfcEmisorCtaBen, value); } }

        public bool ShouldSerializeRfcEmisorCtaBen() => !string.IsNullOrEmpty(_rfcEmisorCtaBen);

        [XmlAttribute]
        public string CtaBeneficiario { get { return _ctaBeneficiario; } set { SetField(ref _ctaBeneficiario, value); } }

        public bool ShouldSerializeCtaBeneficiario() => !string.IsNullOrEmpty(_ctaBeneficiario);

        [XmlAttribute]
        public Pagos10TIpoCadenaPago TipoCadPago
        {
            get { return _tipoCadPago; }
            set
            {
                // Setting a chain type marks it specified; until then the attribute is left out.
                SetField(ref _tipoCadPago, value);
                TipoCadPagoSpecified = true;
            }
        }

        [XmlIgnore]
        public bool TipoCadPagoSpecified { get; set; }

        public bool ShouldSerializeTipoCadPago() => TipoCadPagoSpecified;

        /// <summary>
        /// Written as Base64 text, and unlike its neighbours it has no ShouldSerialize method.
        /// </summary>
        [XmlAttribute(DataType = "base64Binary")]
        public byte[] CertPago { get { return _certPago; } set { SetField(ref _certPago, value); } }

        [XmlAttribute]
        public string CadPago { get { return _cadPago; } set { SetField(ref _cadPago, value); } }

        public bool ShouldSerializeCadPago() => !string.IsNullOrEmpty(_cadPago);

        /// <summary>
        /// Uses the same Base64 encoding as CertPago.
        /// </summary>
        [XmlAttribute(DataType = "base64Binary")]
        public byte[] SelloPago { get { return _selloPago; } set { SetField(ref _selloPago, value); } }
    }
}

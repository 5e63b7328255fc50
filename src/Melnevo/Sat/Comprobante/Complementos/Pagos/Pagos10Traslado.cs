/*
 * Holds one transferred-tax entry of a payment as four XML attributes: amount, tax kind,
 * rate-or-quota and factor type. Setting any of them raises a change notification. A string-typed
 * interface accepts text for each value and converts it into the typed properties, so only those
 * properties store state. Text that cannot be mapped throws before any field changes. Only the
 * amount is checked against a pattern; the three enum values are stored as given.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante.Complementos.Pagos
{
    [Serializable]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [System.Diagnostics.DebuggerStepThrough]
    public sealed class Pagos10Traslado : NotifyPropertyChanged, IPagos10TrasladoAx, IPagos10Traslado
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _importe;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Pagos10Impuesto _impuesto;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Pagos10TasaOCuota _tasaOCuota;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Pagos10TipoFactor _tipoFactor;

        public Pagos10Traslado() { }

        /// <summary>
        /// Parses with XmlDecimal.FromXml and then assigns through Importe, so the decimal pattern
        /// check and the change event run for text input as well.
        /// </summary>
        string IPagos10TrasladoAx.ImporteString
        { set => Importe = XmlDecimal.FromXml(value); }

        [XmlAttribute(AttributeName = nameof(Impuesto))]
        string IPagos10TrasladoAx.Impuesto
        {
            // Returns the XmlEnum name of the current tax, not the C# member name.
            get => Impuesto.GetAttributeValue<XmlEnumAttribute, string>(o => o.Name);
            set
            {
                // Trimmed and upper-cased, so either the code ("002") or the name ("iva") selects
                // Iva. Unknown text throws ArgumentOutOfRangeException.
                switch (value.Trim().ToUpper())
                {
                    case @"002":
                    case @"IVA":
                        Impuesto = Pagos10Impuesto.Iva;
                        break;
                    case @"003":
                    case @"IEPS":
                        Impuesto = Pagos10Impuesto.Ieps;
                        break;
                    case @"001":
                    case @"ISR":
                        Impuesto = Pagos10Impuesto.Isr;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(value));
                }
            }
        }

        string IPagos10TrasladoAx.TasaOCuota
        {
            // Reads back the XmlEnum name; the setter delegates parsing to ParseXmlEnum instead of
            // matching fixed cases.
            get => TasaOCuota.GetAttributeValue<XmlEnumAttribute, string>(o => o.Name);
            set => TasaOCuota = value.ParseXmlEnum<Pagos10TasaOCuota>();
        }

        [XmlAttribute(AttributeName = nameof(TipoFactor))]
        string IPagos10TrasladoAx.TipoFactor
        {
            get => TipoFactor.ToXmlEnum();
            set
            {
                // Matching ignores case and surrounding spaces, so " tasa " selects Tasa. Anything
                // other than the three factor names throws ArgumentOutOfRangeException.
                switch (value.Trim().ToUpper())
                {
                    case @"TASA":
                        TipoFactor = Pagos10TipoFactor.Tasa;
                        break;
                    case @"CUOTA":
                        TipoFactor = Pagos10TipoFactor.Cuota;
                        break;
                    case @"EXENTO":
                        TipoFactor = Pagos10TipoFactor.Exento;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(value));
                }
            }
        }

        public Pagos10Traslado Clone() => SystemUtils.DeepCopyXml(this);

        [XmlAttribute(AttributeName = nameof(Importe))]
        [RegularExpression("[0-9]{1,18}(.[0-9]{1,6})?")]
        public decimal Importe
        {
            get => _importe;
            set
            {
                // An equal value returns early, so neither validation nor the change event runs.
                if (_importe.Equals(value)) return;
                // A value that fails the pattern throws ValidationException before the field
                // changes; e.g. 0.1600001 fails because it has seven fractional digits.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = nameof(Importe) });
                _importe = value;
                OnPropertyChanged(nameof(Importe));
            }
        }

        /// <summary>
        /// Always true, so each attribute is serialized even at its default (zero amount, first
        /// enum member); the other ShouldSerialize methods below behave the same.
        /// </summary>
        public bool ShouldSerializeImporte() => true;

        [XmlAttribute(AttributeName = nameof(Impuesto))]
        public Pagos10Impuesto Impuesto
        {
            get => _impuesto;
            set
            {
                if (_impuesto.Equals(value)) return;
                _impuesto = value;
                OnPropertyChanged(nameof(Impuesto));
            }
        }

        public bool ShouldSerializeImpuesto() => true;

        [XmlAttribute(AttributeName = nameof(TasaOCuota))]
        public Pagos10TasaOCuota TasaOCuota
        {
            get => _tasaOCuota;
            set
            {
                // Enum setters skip validation and only suppress repeated notifications for an
                // unchanged value.
                if (_tasaOCuota.Equals(value)) return;
                _tasaOCuota = value;
                OnPropertyChanged(nameof(TasaOCuota));
            }
        }

        public bool ShouldSerializeTasaOCuota() => true;

        [XmlAttribute(AttributeName = nameof(TipoFactor))]
        public Pagos10TipoFactor TipoFactor
        {
            get => _tipoFactor;
            set
            {
                if (_tipoFactor.Equals(value)) return;
                _tipoFactor = value;
                OnPropertyChanged(nameof(TipoFactor));
            }
        }

        public bool ShouldSerializeTipoFactor() => true;
    }
}

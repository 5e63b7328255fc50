/*
 * Holds one withheld-tax entry of a payment as two XML attributes, an amount and a tax kind, and
 * raises change notifications when either changes. A string-typed interface lets text or COM
 * callers set both values, and it routes into the typed properties so validation and notification
 * happen in one place.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante.Complementos.Pagos
{
    [Serializable]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [System.Diagnostics.DebuggerStepThrough]
    public sealed class Pagos10Retencion : NotifyPropertyChanged, IPagos10RetencionAx, IPagos10Retencion
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _importe;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Pagos10Impuesto _impuesto;

        public Pagos10Retencion() { }

        /// <summary>
        /// Parses the text with XmlDecimal.FromXml and assigns through Importe, so the pattern
        /// check and the change event also apply to text input.
        /// </summary>
        string IPagos10RetencionAx.ImporteString
        { set => Importe = XmlDecimal.FromXml(value); }

        [XmlAttribute(AttributeName = nameof(Impuesto))]
        string IPagos10RetencionAx.Impuesto
        {
            // Returns the XmlEnum name attached to the current value, not its C# identifier.
            get => Impuesto.GetAttributeValue<XmlEnumAttribute, string>(o => o.Name);
            set
            {
                // Input is trimmed and upper-cased, so " iva " and "002" both select Iva. Any
                // other text throws ArgumentOutOfRangeException and leaves the current tax
                // unchanged.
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

        public Pagos10Retencion Clone() => SystemUtils.DeepCopyXml(this);

        [XmlAttribute(AttributeName = nameof(Importe))]
        [RegularExpression("[0-9]{1,18}(.[0-9]{1,6})?")]
        public decimal Importe
        {
            get => _importe;
            set
            {
                // An equal value returns here, which skips both validation and the change event.
                if (_importe.Equals(value)) return;
                // Throws ValidationException before the field is written, so a rejected amount
                // leaves the old one in place. The pattern allows at most six digits after the
                // separator, so 1.1234567 fails.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = nameof(Importe) });
                _importe = value;
                OnPropertyChanged(nameof(Importe));
            }
        }

        /// <summary>
        /// Always true, so XmlSerializer writes Importe even when it is zero.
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

        /// <summary>
        /// Always true, so Impuesto is written even when it holds the enum's default value.
        /// </summary>
        public bool ShouldSerializeImpuesto() => true;
    }
}

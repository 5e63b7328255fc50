/*
 * Holds one tax entry with Base, Importe, Impuesto, TasaOCuota and TipoFactor for XmlSerializer
 * and for COM clients. COM callers pass the three amounts as text through the String setters,
 * which convert with XmlDecimal.FromXml, and pass the two enums as codes or names through the
 * explicit members. Every path ends in the public setters, which skip unchanged values and call
 * OnPropertyChanged. Base and Importe are validated against a numeric pattern while TasaOCuota and
 * the enums are not, and every attribute is always serialized.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante
{
    /// <summary>
    /// Clase que provee los métodos necesarios para acceder a componentes COM
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [DebuggerStepThrough]
    [Serializable]
    public sealed class Comprobante33RetencionConcepto : NotifyPropertyChanged,
        IComprobante33RetencionConceptoAx, IComprobante33RetencionConcepto
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _base;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _importe;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante33Impuesto _impuesto;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _tasaOCuota;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante33TipoFactor _tipoFactor;

        /// <summary>
        /// Establece el atributo Base
        /// </summary>
        string IComprobante33RetencionConceptoAx.BaseString { set { Base = XmlDecimal.FromXml(value); } }

        /// <summary>
        /// Establece el atributo Importe
        /// </summary>
        string IComprobante33RetencionConceptoAx.ImporteString { set { Importe = XmlDecimal.FromXml(value); } }

        /// <summary>
        /// Obtiene o establece el atributo Impuesto
        /// </summary>
        string IComprobante33RetencionConceptoAx.Impuesto
        {
            get { return Impuesto.GetAttributeValue<XmlEnumAttribute, string>(a => a.Name); }
            set
            {
                // Accepts either the numeric code or the name after RemoveDiacritics and ToUpper,
                // so "ieps" and "003" both give Ieps; anything else throws
                // ArgumentOutOfRangeException and leaves Impuesto unchanged.
                switch (value.RemoveDiacritics().ToUpper())
                {
                    case "001":
                    case "ISR":
                        Impuesto = Comprobante33Impuesto.Isr;
                        break;
                    case "002":
                    case "IVA":
                        Impuesto = Comprobante33Impuesto.Iva;
                        break;
                    case "003":
                    case "IEPS":
                        Impuesto = Comprobante33Impuesto.Ieps;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(value));
                }
            }
        }

        /// <summary>
        /// Establece el atributo TasaOCuota
        /// </summary>
        string IComprobante33RetencionConceptoAx.TasaOCuotaString { set { TasaOCuota = XmlDecimal.FromXml(value); } }

        /// <summary>
        /// Obtiene o establece el atributo TipoFactor
        /// </summary>
        string IComprobante33RetencionConceptoAx.TipoFactor
        {
            // Returns the XmlEnum name of the stored factor, which is the same text XmlSerializer
            // writes for it.
            get { return TipoFactor.GetAttributeValue<XmlEnumAttribute, string>(a => a.Name); }
            set
            {
                // Only names are accepted here, with no numeric codes, so "cuota" becomes CUOTA
                // and selects Cuota; other text throws ArgumentOutOfRangeException.
                switch (value.RemoveDiacritics().ToUpper())
                {
                    case "TASA":
                        TipoFactor = Comprobante33TipoFactor.Tasa;
                        break;
                    case "CUOTA":
                        TipoFactor = Comprobante33TipoFactor.Cuota;
                        break;
                    case "EXENTO":
                        TipoFactor = Comprobante33TipoFactor.Exento;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(value));
                }
            }
        }

        /// <summary>
        /// Obtiene o establece el atributo Base
        /// </summary>
        [RegularExpression("[0-9]{1,18}(.[0-9]{1,6})?")]
        [XmlAttribute(AttributeName = "Base")]
        public decimal Base
        {
            get { return _base; }
            set
            {
                // Decimal equality ignores scale, so assigning 100.00 after 100 returns here
                // without validation or notification.
                if (_base.Equals(value))
                {
                    return;
                }
                // Throws ValidationException when the value's text does not fully match the
                // pattern, for example a negative Base, and the stored Base then stays as it was.
                var context = new ValidationContext(this, null, null) { MemberName = nameof(Base) };
                Validator.ValidateProperty(value, context);
                _base = value;
                OnPropertyChanged(nameof(Base));
            }
        }

        /// <summary>
        /// Always true, so Base is written even when it is zero.
        /// </summary>
        public bool ShouldSerializeBase() => true;

        /// <summary>
        /// Devuelve un clon del objeto utilizado para serialización o para aplicar validación
        /// </summary> 
        public Comprobante33RetencionConcepto Clone() => (Comprobante33RetencionConcepto)MemberwiseClone();

        /// <summary>
        /// Obtiene o establece el atributo Importe
        /// </summary>
        [RegularExpression("[0-9]{1,18}(.[0-9]{1,6})?")]
        [XmlAttribute(AttributeName = "Importe")]
        public decimal Importe
        {
            get { return _importe; }
            set
            {
                if (_importe.Equals(value))
                {
                    return;
                }
                // Uses the same pattern as Base: one to eighteen digits, then optionally one
                // separator character and one to six digits, so 0.1234567, with seven decimals,
                // throws.
                var context = new ValidationContext(this, null, null) { MemberName = nameof(Importe) };
                Validator.ValidateProperty(value, context);
                _importe = value;
                OnPropertyChanged(nameof(Importe));
            }
        }

        public bool ShouldSerializeImporte() => true;

        /// <summary>
        /// Obtiene o establece el atributo Impuesto
        /// </summary>
        [XmlAttribute(AttributeName = "Impuesto")]
        public Comprobante33Impuesto Impuesto
        {
            get { return _impuesto; }
            set
            {
                if (_impuesto.Equals(value))
                {
                    return;
                }
                _impuesto = value;
                OnPropertyChanged(nameof(Impuesto));
            }
        }

        public bool ShouldSerializeImpuesto() => true;

        /// <summary>
        /// Obtiene o establece el atributo TasaOCuota
        /// </summary>
        [XmlAttribute(AttributeName = "TasaOCuota")]
        public decimal TasaOCuota
        {
            get { return _tasaOCuota; }
            set
            {
                // No validation attributes apply to this property, so any decimal, including a
                // negative one, is stored.
                if (_tasaOCuota.Equals(value))
                {
                    return;
                }
                _tasaOCuota = value;
                OnPropertyChanged(nameof(TasaOCuota));
            }
        }

        public bool ShouldSerializeTasaOCuota() => true;

        /// <summary>
        /// Obtiene o establece el atributo TipoFactor
        /// </summary>
        [XmlAttribute(AttributeName = "TipoFactor")]
        public Comprobante33TipoFactor TipoFactor
        {
            get { return _tipoFactor; }
            set
            {
                if (_tipoFactor.Equals(value))
                {
                    return;
                }
                _tipoFactor = value;
                OnPropertyChanged(nameof(TipoFactor));
            }
        }

        /// <summary>
        /// Always true, so TipoFactor is written even when it holds the enum's default value.
        /// </summary>
        public bool ShouldSerializeTipoFactor() => true;
    }
}

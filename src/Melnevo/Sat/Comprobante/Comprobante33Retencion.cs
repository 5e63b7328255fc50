/*
 * Holds an Importe amount and an Impuesto tax type for XmlSerializer and for COM clients. COM
 * callers set the amount as text through ImporteString, which converts it with XmlDecimal.FromXml,
 * and set the tax as a code or name through the explicit Impuesto member. Both paths go through
 * the public setters, which skip unchanged values and call OnPropertyChanged, and both attributes
 * are always serialized.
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
    public sealed class Comprobante33Retencion : NotifyPropertyChanged, IComprobante33RetencionAx, IComprobante33Retencion
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _importe;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante33Impuesto _impuesto;

        /// <summary>
        /// Establece el atributo Importe
        /// </summary>
        string IComprobante33RetencionAx.ImporteString { set { Importe = XmlDecimal.FromXml(value); } }

        /// <summary>
        /// Obtiene o establece el atributo Impuesto
        /// </summary>
        string IComprobante33RetencionAx.Impuesto
        {
            get { return Impuesto.GetAttributeValue<XmlEnumAttribute, string>(a => a.Name); }
            set
            {
                // The text is normalised with RemoveDiacritics and ToUpper before matching, so
                // "iva" and "002" both select Iva; any other text, including an empty string,
                // throws ArgumentOutOfRangeException.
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
        /// Devuelve un clon del objeto utilizado para serialización o para aplicar validación
        /// </summary> 
        public Comprobante33Retencion Clone() => (Comprobante33Retencion)MemberwiseClone();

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
                // Decimal equality ignores scale, so setting 1.00 when 1.0 is stored returns here
                // and keeps the old scale.
                if (_importe.Equals(value))
                {
                    return;
                }
                // The value is turned into text and must match the RegularExpression pattern in
                // full, so a negative amount such as -1 fails on its leading sign and throws
                // ValidationException, leaving the old amount in place.
                var context = new ValidationContext(this, null, null) { MemberName = nameof(Importe) };
                Validator.ValidateProperty(value, context);
                _importe = value;
                OnPropertyChanged(nameof(Importe));
            }
        }

        /// <summary>
        /// Always true, so a zero amount is still written.
        /// </summary>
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
    }
}

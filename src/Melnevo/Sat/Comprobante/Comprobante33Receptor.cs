/*
 * Holds the Receptor attributes (Rfc, Nombre, NumRegIdTrib, ResidenciaFiscal, UsoCfdi) for
 * XmlSerializer and for COM clients. Each public setter skips unchanged values, runs
 * DataAnnotations validation where the property carries attributes, stores the value and calls
 * OnPropertyChanged. The explicit IComprobante33ReceptorAx members take text, turn it into the
 * enum types and pass it through those same setters. The ShouldSerialize methods and the
 * ResidenciaFiscalSpecified flag decide which attributes XmlSerializer writes, so text properties
 * left empty are omitted.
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
    public sealed class Comprobante33Receptor : NotifyPropertyChanged, IComprobante33ReceptorAx, IComprobante33Receptor
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante33Pais _residenciaFiscal;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private bool _residenciaFiscalFieldSpecified;

        /// <summary>
        /// Every call to the ResidenciaFiscal setter sets this flag, even a call with an unchanged
        /// value, and nothing here clears it; ShouldSerializeResidenciaFiscal reads it so that an
        /// explicitly assigned zero value is still written.
        /// </summary>
        private bool _shouldSerializeResidenciaFiscal;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante33UsoCfdi _usoCfdi;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _nombre = string.Empty;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _numRegIdTrib = string.Empty;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _rfc = string.Empty;

        /// <summary>
        /// Obtiene o establece el atributo ResidenciaFiscal
        /// </summary>
        string IComprobante33ReceptorAx.ResidenciaFiscal
        {
            // Returns the XmlEnum name of the stored value, which is the same text XmlSerializer
            // writes for it.
            get { return _residenciaFiscal.GetAttributeValue<XmlEnumAttribute, string>(a => a.Name); }
            set 
            {
                // Enum.IsDefined compares the upper-cased text exactly against the enum member
                // names, not the XmlEnum names, so a member whose name has lower-case letters
                // cannot be chosen this way; a null value throws NullReferenceException here.
                value = value.ToUpper();
                if (!Enum.IsDefined(typeof(Comprobante33Pais), value))
                {
                    throw new ArgumentOutOfRangeException(nameof(value));
                }
                // Enum.Parse cannot fail here because IsDefined has already confirmed the exact
                // name, and assigning through the property also marks the attribute for
                // serialization.
                ResidenciaFiscal = (Comprobante33Pais)Enum.Parse(typeof(Comprobante33Pais), value); 
            }
        }

        /// <summary>
        /// Obtiene o establece el atributo UsoCfdi
        /// </summary>
        string IComprobante33ReceptorAx.UsoCfdi
        {
            get { return _usoCfdi.GetAttributeValue<XmlEnumAttribute, string>(a => a.Name); }
            set 
            {
                value = value.ToUpper();
                if (!Enum.IsDefined(typeof(Comprobante33UsoCfdi), value))
                {
                    throw new ArgumentOutOfRangeException(nameof(value));
                }
                UsoCfdi = (Comprobante33UsoCfdi)Enum.Parse(typeof(Comprobante33UsoCfdi), value); 
            }
        }

        /// <summary>
        /// Devuelve un clon del objeto utilizado para serialización o para aplicar validación
        /// </summary> 
        public Comprobante33Receptor Clone() => (Comprobante33Receptor)MemberwiseClone();

        /// <summary>
        /// Obtiene o establece el atributo Nombre
        /// </summary>
        [RegularExpression("([A-Z]|[a-z]|[0-9]| |Ñ|ñ|!|\"|%|&|'|´|-|:|;|>|=|<|@|_|,|\\{|\\}|`|~|á|é|í|ó|ú|Á|É|Í|Ó|Ú|ü|Ü){1,254}")]
        [XmlAttribute(AttributeName = "Nombre")]
        [StringLength(254, MinimumLength = 1)]
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                if (_nombre == value)
                {
                    return;
                }
                // While the field is still empty, null and empty count as the same value, so
                // assigning either one to a fresh instance neither validates nor notifies.
                if (string.IsNullOrEmpty(_nombre) && string.IsNullOrEmpty(value))
                {
                    return;
                }
                // ValidateProperty checks the incoming value against the RegularExpression and
                // StringLength attributes of Nombre and throws ValidationException before the
                // field changes, so a rejected name leaves the old one in place; null passes these
                // attributes but an empty string fails the one-character minimum.
                var context = new ValidationContext(this, null, null) { MemberName = nameof(Nombre) };
                Validator.ValidateProperty(value, context);
                _nombre = value;
                OnPropertyChanged(nameof(Nombre));
            }
        }

        /// <summary>
        /// A null or empty Nombre makes XmlSerializer omit the attribute instead of writing it
        /// blank.
        /// </summary>
        public bool ShouldSerializeNombre() => !string.IsNullOrEmpty(Nombre);

        /// <summary>
        /// Obtiene o establece el atributo NumRegIdTrib
        /// </summary>
        [StringLength(40, MinimumLength = 1)]
        [XmlAttribute(AttributeName = "NumRegIdTrib")]
        public string NumRegIdTrib
        {
            get { return _numRegIdTrib; }
            set
            {
                if (_numRegIdTrib == value)
                {
                    return;
                }
                if (string.IsNullOrEmpty(_numRegIdTrib) && string.IsNullOrEmpty(value))
                {
                    return;
                }
                var context = new ValidationContext(this, null, null) { MemberName = nameof(NumRegIdTrib) };
                Validator.ValidateProperty(value, context);
                _numRegIdTrib = value;
                OnPropertyChanged(nameof(NumRegIdTrib));
            }
        }

        public bool ShouldSerializeNumRegIdTrib() => !string.IsNullOrEmpty(NumRegIdTrib);

        /// <summary>
        /// Obtiene o establece el atributo ResidenciaFiscal
        /// </summary>
        [XmlAttribute(AttributeName = "ResidenciaFiscal")]
        public Comprobante33Pais ResidenciaFiscal
        {
            get { return _residenciaFiscal; }
            set
            {
                // No validation applies here, and the serialize flag below is set even when the
                // value is unchanged.
                if (!_residenciaFiscal.Equals(value))
                {
                    _residenciaFiscal = value;
                    OnPropertyChanged(nameof(ResidenciaFiscal));
                }
                _shouldSerializeResidenciaFiscal = true;
            }
        }

        /// <summary>
        /// XmlSerializer treats a public bool named after a member plus Specified as that member's
        /// presence flag and fills it while reading, and XmlIgnore keeps the flag itself out of the
        /// XML; the ResidenciaFiscal setter does not change it.
        /// </summary>
        [XmlIgnore]
        public bool ResidenciaFiscalSpecified
        {
            get { return _residenciaFiscalFieldSpecified; }
            set
            {
                if (_residenciaFiscalFieldSpecified.Equals(value))
                {
                    return;
                }
                _residenciaFiscalFieldSpecified = value;
                OnPropertyChanged(nameof(ResidenciaFiscalSpecified));
            }
        }

        public bool ShouldSerializeResidenciaFiscal()
        {
            if (_shouldSerializeResidenciaFiscal)
            {
                return true;
            }
            // Without an explicit assignment, only a non-zero enum value is written, so a newly
            // created instance returns false.
            return _residenciaFiscal != 0;
        }

        /// <summary>
        /// Obtiene o establece el atributo Rfc
        /// </summary>
        [XmlAttribute(AttributeName = "Rfc")]
        [StringLength(13, MinimumLength = 12)]
        [RegularExpression("[A-Z&Ñ]{3,4}[0-9]{2}(0[1-9]|1[012])(0[1-9]|[12][0-9]|3[01])[A-Z0-9]{2}[0-9A]")]
        public string Rfc
        {
            get { return _rfc; }
            set
            {
                if (_rfc == value)
                {
                    return;
                }
                if (string.IsNullOrEmpty(_rfc) && string.IsNullOrEmpty(value))
                {
                    return;
                }
                // The pattern must match the whole value: three or four characters from A–Z, & or
                // Ñ, six date digits with month 01–12 and day 01–31, two letters or digits, and a
                // final digit or A; for example ABC800101AB1 has 12 characters and passes both
                // this and the 12–13 length rule.
                var context = new ValidationContext(this, null, null) { MemberName = nameof(Rfc) };
                Validator.ValidateProperty(value, context);
                _rfc = value;
                OnPropertyChanged(nameof(Rfc));
            }
        }

        public bool ShouldSerializeRfc() => !string.IsNullOrEmpty(Rfc);

        /// <summary>
        /// Obtiene o establece el atributo UsoCFDI
        /// </summary>
        [XmlAttribute(AttributeName = "UsoCFDI")]
        public Comprobante33UsoCfdi UsoCfdi
        {
            get { return _usoCfdi; }
            set
            {
                if (_usoCfdi.Equals(value))
                {
                    return;
                }
                _usoCfdi = value;
                OnPropertyChanged(nameof(UsoCfdi));
            }
        }

        /// <summary>
        /// Always true, so UsoCFDI is written even when it holds the enum's default value.
        /// </summary>
        public bool ShouldSerializeUsoCfdi() => true;
    }
}

/*
 * Defines XML-serializable data nodes: a recipient with a tax identifier, a name and an optional
 * address, a tax-regime entry and a COM-facing wrapper over a shared collection of them, withheld
 * and transferred tax lines, and two address shapes that differ in which attributes are required.
 * Apart from Domicilio, property setters skip unchanged values, and string setters also ignore
 * null. A real change calls OnPropertyChanged from the NotifyPropertyChanged base with the
 * property name. Each ShouldSerialize method pairs with a property so XmlSerializer writes
 * required attributes unconditionally and optional ones only when non-empty. Every Clone is a
 * shallow MemberwiseClone copy.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante
{
    /// <summary>
    /// Recipient node holding an optional address element plus nombre and rfc attributes. _nombre
    /// starts empty and its setter refuses null, so ShouldSerializeNombre can read Length without a
    /// null check.
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public sealed class Comprobante32Receptor : NotifyPropertyChanged, IComprobante32ReceptorAx, IComprobante32Receptor
    {
        private const string ApNombre = nameof(Nombre);

        /// <summary>
        /// Stays null until the Domicilio getter first runs or a value is assigned; that null state
        /// is exactly what ShouldSerializeDomicilio tests.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante32Ubicacion _domicilio;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _rfc;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _nombre = string.Empty;

        public Comprobante32Receptor()
        {
        }

        /// <summary>
        /// Shallow copy: once an address exists, the clone and the original share the same
        /// Comprobante32Ubicacion instance, so editing the address through either one changes both.
        /// </summary>
        public Comprobante32Receptor Clone()
        {
            return (Comprobante32Receptor)MemberwiseClone();
        }

        [XmlElement(Order = 0)]
        public Comprobante32Ubicacion Domicilio
        {
            // Lazily creates an empty address on first read. Any read, even one made only to
            // inspect it, makes ShouldSerializeDomicilio return true afterwards, so an empty
            // domicilio element is then written.
            get => _domicilio ?? (_domicilio = new Comprobante32Ubicacion());
            // Unlike the other setters this one accepts null and raises no change notification;
            // assigning null returns the property to its not-yet-created state, and the element is
            // omitted again.
            set => _domicilio = value;
        }

        public bool ShouldSerializeDomicilio()
        {
            return _domicilio != null;
        }

        [XmlAttribute(AttributeName = "nombre")]
        public string Nombre
        {
            get => _nombre;
            set
            {
                // Returning early on equal values means listeners only hear about real changes;
                // ignoring null keeps _nombre non-null for ShouldSerializeNombre.
                if (_nombre == value)
                {
                    return;
                }
                if (value == null)
                {
                    return;
                }
                _nombre = value;
                OnPropertyChanged(ApNombre);
            }
        }

        public bool ShouldSerializeNombre()
        {
            // An empty name omits the nombre attribute entirely rather than writing nombre="".
            return _nombre.Length > 0;
        }

        /// <summary>
        /// These annotations act only when a DataAnnotations validator runs over the object. The
        /// pattern must cover the whole value: three or four characters from the first class, six
        /// digits with limited leading digits, then up to three letters or digits. With the 12 to
        /// 13 length bound, a 3-character prefix needs all three trailing characters, e.g. 3+6+3 =
        /// 12. The empty default fails Required.
        /// </summary>
        [Required]
        [StringLength(13, MinimumLength = 12)]
        [RegularExpression("[A-Z,Ñ,&]{3,4}[0-9]{2}[0-1][0-9][0-3][0-9][A-Z,0-9]?[A-Z,0-9]?[0-9,A-Z]?")]
        [XmlAttribute(AttributeName = "rfc")]
        public string Rfc
        {
            // Turns the initial null into an empty string on first read, so callers and the
            // serializer never receive null.
            get => _rfc ?? (_rfc = string.Empty);
            set
            {
                // A still-null _rfc does not equal an empty value, so assigning "" to a fresh
                // instance counts as a change and raises a notification.
                if (_rfc == value)
                {
                    return;
                }
                if (value == null)
                {
                    return;
                }
                _rfc = value;
                OnPropertyChanged(nameof(Rfc));
            }
        }

        public bool ShouldSerializeRfc()
        {
            // Always writes rfc, even when empty, because the attribute is required.
            return true;
        }
    }

    /// <summary>
    /// Wraps a collection owned elsewhere. The constructor keeps the caller's reference, so adds
    /// and clears made here are seen by the owner and raise that collection's change events. All
    /// members are explicit interface implementations, reachable only through
    /// IComprobante32RegimenFiscalList.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public sealed class Comprobante32RegimenFiscalList : IComprobante32RegimenFiscalList
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private readonly ObservableCollection<Comprobante32RegimenFiscal> _list;

        /// <summary>
        /// Only the reference passed at construction is stored, so reassigning the caller's
        /// variable later does not redirect this wrapper.
        /// </summary>
        public Comprobante32RegimenFiscalList(ref ObservableCollection<Comprobante32RegimenFiscal> list)
        {
            _list = list;
        }

        Comprobante32RegimenFiscal[] IComprobante32RegimenFiscalList.Item
        {
            // Builds a new array on every read. Replacing slots in that array leaves the list
            // untouched, but the elements are the same objects, so editing one edits the listed
            // entry.
            get { return _list.ToArray(); }
        }

        void IComprobante32RegimenFiscalList.Add(Comprobante32RegimenFiscal regimenFiscal)
        {
            _list.Add(regimenFiscal);
        }

        void IComprobante32RegimenFiscalList.AddAsString(string regimen)
        {
            // Convenience for callers holding only the regime text; the entry's setter ignores
            // null, so a null argument still adds an entry with an empty Regimen.
            _list.Add(new Comprobante32RegimenFiscal() { Regimen = regimen });
        }

        Comprobante32RegimenFiscal IComprobante32RegimenFiscalList.AddNew()
        {
            _list.Add(new Comprobante32RegimenFiscal());
            // Returns the entry just appended so the caller can fill it in place; Add appends at
            // the end, so Last is the new item.
            return _list.Last();
        }

        Comprobante32RegimenFiscal IComprobante32RegimenFiscalList.Get(int index)
        {
            // An index outside 0..Count-1 throws ArgumentOutOfRangeException from the collection.
            return _list[index];
        }

        int IComprobante32RegimenFiscalList.Count
        {
            get { return _list.Count; }
        }

        void IComprobante32RegimenFiscalList.Clear()
        {
            _list.Clear();
        }
    }

    /// <summary>
    /// Single tax-regime entry whose only attribute, Regimen, is required and written on every
    /// instance.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [DebuggerStepThrough]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Comprobante32RegimenFiscal : NotifyPropertyChanged, IComprobante32RegimenFiscalAx, IComprobante32RegimenFiscal
    {
        private const string ApRegimen = nameof(Regimen);

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _regimen = string.Empty;

        public Comprobante32RegimenFiscal()
        {
        }

        public Comprobante32RegimenFiscal Clone()
        {
            return (Comprobante32RegimenFiscal)MemberwiseClone();
        }

        [Required]
        [XmlAttribute(AttributeName = "Regimen")]
        public string Regimen
        {
            get => _regimen;
            set
            {
                // Null is ignored and _regimen starts empty, so the getter never returns null.
                if (_regimen == value)
                {
                    return;
                }
                if (value == null)
                {
                    return;
                }
                _regimen = value;
                OnPropertyChanged(ApRegimen);
            }
        }

        public bool ShouldSerializeRegimen()
        {
            // Written even when empty; the empty default would fail Required if validated.
            return true;
        }
    }

    /// <summary>
    /// Withheld-tax line with an amount and a tax kind; the string entry point accepts only the two
    /// keys declared below.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [DebuggerStepThrough]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Comprobante32Retencion : NotifyPropertyChanged, IComprobante32RetencionAx, IComprobante32Retencion
    {
        private const string ClaveIsr = "ISR", ClaveIva = "IVA", ApImporte = nameof(Importe), ApImpuesto = nameof(Impuesto);

        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _importe;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante32RetencionImpuesto _impuesto;

        public Comprobante32Retencion()
        {
        }

        string IComprobante32RetencionAx.ImporteString
        {
            // Writes the field directly, so no change notification fires. Convert.ToDecimal parses
            // with the current culture; a null string yields 0 and unparsable text throws
            // FormatException.
            set => _importe = Convert.ToDecimal(value);
        }

        string IComprobante32RetencionAx.Impuesto
        {
            // Yields the enum member's name.
            get => Impuesto.ToString();
            set
            {
                // After ToStringTrimmed the value is compared case-sensitively with the two keys;
                // any other text throws InvalidOperationException whose message is the property
                // name, and the current tax kind stays as it was.
                value = value.ToStringTrimmed();
                if (value == ClaveIva)
                {
                    Impuesto = Comprobante32RetencionImpuesto.Iva;
                    return;
                }
                if (value == ClaveIsr)
                {
                    Impuesto = Comprobante32RetencionImpuesto.Isr;
                    return;
                }
                throw new InvalidOperationException(ApImpuesto);
            }
        }

        /// <summary>
        /// Both fields are value types, so the copy is fully independent of the original.
        /// </summary>
        public Comprobante32Retencion Clone()
        {
            return (Comprobante32Retencion)MemberwiseClone();
        }

        [Required]
        [XmlAttribute(AttributeName = "importe")]
        public decimal Importe
        {
            get => _importe;
            set
            {
                // decimal.Equals compares numeric value, not scale: with 1.0 stored, assigning
                // 1.00 returns early and the stored value keeps one decimal place, which is the
                // text the serializer writes.
                if (_importe.Equals(value))
                {
                    return;
                }
                _importe = value;
                OnPropertyChanged(ApImporte);
            }
        }

        public bool ShouldSerializeImporte()
        {
            // Always written, so a zero amount still appears as importe="0".
            return true;
        }

        /// <summary>
        /// No ShouldSerialize method or default value is declared, so the serializer writes this
        /// attribute on every instance.
        /// </summary>
        [Required]
        [XmlAttribute(AttributeName = "impuesto")]
        public Comprobante32RetencionImpuesto Impuesto
        {
            get => _impuesto;
            set
            {
                if (_impuesto == value)
                {
                    return;
                }
                _impuesto = value;
                OnPropertyChanged(ApImpuesto);
            }
        }
    }

    /// <summary>
    /// Transferred-tax line with amount, rate and tax kind; amount and rate are always serialized.
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Comprobante32Traslado : NotifyPropertyChanged, IComprobante32TrasladoAx, IComprobante32Traslado
    {
        private const string ClaveIeps = "IEPS", ClaveIva = "IVA", ApImporte = nameof(Importe), ApTasa = nameof(Tasa), ApImpuesto = nameof(Impuesto);

        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _importe;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante32TrasladoImpuesto _impuesto;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _tasa;

        public Comprobante32Traslado()
        {
        }

        /// <summary>
        /// Public set-only text entry points that write the fields directly, bypassing the equality
        /// check and change notification of Importe and Tasa; parsing follows the same
        /// Convert.ToDecimal rules as in Comprobante32Retencion.
        /// </summary>
        public string ImporteString { set { _importe = Convert.ToDecimal(value); } }
        public string TasaString { set { _tasa = Convert.ToDecimal(value); } }

        string IComprobante32TrasladoAx.Impuesto
        {
            get => Impuesto.ToString();
            set
            {
                // Same case-sensitive two-key mapping as the withholding line, but the accepted
                // keys are IVA and IEPS; anything else throws and leaves Impuesto unchanged.
                value = value.ToStringTrimmed();
                if (value == ClaveIva)
                {
                    Impuesto = Comprobante32TrasladoImpuesto.Iva;
                    return;
                }
                if (value == ClaveIeps)
                {
                    Impuesto = Comprobante32TrasladoImpuesto.Ieps;
                    return;
                }
                throw new InvalidOperationException(ApImpuesto);
            }
        }

        /// <summary>
        /// All fields are value types, so the clone can be edited without affecting this instance.
        /// </summary>
        public Comprobante32Traslado Clone()
        {
            return (Comprobante32Traslado)MemberwiseClone();
        }

        [Required]
        [XmlAttribute(AttributeName = "importe")]
        public decimal Importe
        {
            get => _importe;
            set
            {
                // Equality by numeric value, so 5.0 and 5.00 count as the same amount and the
                // original scale is kept.
                if (_importe.Equals(value))
                {
                    return;
                }
                _importe = value;
                OnPropertyChanged(ApImporte);
            }
        }

        public bool ShouldSerializeImporte()
        {
            return true;
        }

        [Required]
        [XmlAttribute(AttributeName = "impuesto")]
        public Comprobante32TrasladoImpuesto Impuesto
        {
            get => _impuesto;
            set
            {
                if (_impuesto == value)
                {
                    return;
                }
                _impuesto = value;
                OnPropertyChanged(ApImpuesto);
            }
        }

        [Required]
        [XmlAttribute(AttributeName = "tasa")]
        public decimal Tasa
        {
            get => _tasa;
            set
            {
                // Same value-not-scale comparison as Importe: with 0.16 stored, assigning 0.160
                // changes nothing and raises no notification.
                if (_tasa.Equals(value))
                {
                    return;
                }
                _tasa = value;
                OnPropertyChanged(ApTasa);
            }
        }

        public bool ShouldSerializeTasa()
        {
            // The rate is written even when zero, as tasa="0".
            return true;
        }
    }

    /// <summary>
    /// Address variant in which calle, codigoPostal, estado, municipio and pais are required and
    /// always serialized, while colonia, localidad, noExterior, noInterior and referencia are
    /// written only when non-empty. Backing fields and the property-name constants come from
    /// ComprobanteBaseUbicacion.
    /// </summary>
    [Serializable]
    [ClassInterface(ClassInterfaceType.None)]
    [DebuggerStepThrough]
    [ComVisible(true)]
    public sealed class Comprobante32UbicacionFiscal : ComprobanteBaseUbicacion, IComprobante32UbicacionFiscalAx, IComprobante32UbicacionFiscal
    {
        public Comprobante32UbicacionFiscal()
        {
        }

        [XmlAttribute(AttributeName = "calle")]
        [Required]
        public string Calle
        {
            get => _calle;
            set
            {
                // Equal values and null both return early; this guard is repeated in every setter
                // of this class, so none of them ever stores null.
                if (_calle == value)
                {
                    return;
                }
                if (value == null)
                {
                    return;
                }
                _calle = value;
                OnPropertyChanged(ApCalle);
            }
        }

        public bool ShouldSerializeCalle()
        {
            // Unconditional, so an empty street is still written as calle="".
            return true;
        }

        /// <summary>
        /// Setting a property on the copy replaces only the copy's field reference, and strings are
        /// immutable, so the original keeps its values.
        /// </summary>
        public Comprobante32UbicacionFiscal Clone()
        {
            return (Comprobante32UbicacionFiscal)MemberwiseClone();
        }

        [Required]
        [XmlAttribute(AttributeName = "codigoPostal")]
        public string CodigoPostal
        {
            get => _codigoPostal;
            set
            {
                if (_codigoPostal == value)
                {
                    return;
                }
                if (value == null)
                {
                    return;
                }
                _codigoPostal = value;
                OnPropertyChanged(ApCodigoPostal);
            }
        }

        public bool ShouldSerializeCodigoPostal()
        {
            return true;
        }

        [XmlAttribute(AttributeName = "colonia")]
        public string Colonia
        {
            get => _colonia;
            set
            {
                if (_colonia == value)
                {
                    return;
                }
                if (value == null)
                {
                    return;
                }
                _colonia = value;
                OnPropertyChanged(ApColonia);
            }
        }

        public bool ShouldSerializeColonia()
        {
            // Goes through the property rather than the field, which returns the same value; like
            // the other Length checks it relies on the field holding a non-null string.
            return Colonia.Length > 0;
        }

        [XmlAttribute(AttributeName = "estado")]
        [Required]
        public string Estado
        {
            get => _estado;
            set
            {
                if (_estado == value)
                {
                    return;
                }
                if (value == null)
                {
                    return;
                }
                _estado = value;
                OnPropertyChanged(ApEstado);
            }
        }

        public bool ShouldSerializeEstado()
        {
            return true;
        }

        [XmlAttribute(AttributeName = "localidad")]
        public string Localidad
        {
            get => _localidad;
            set
            {
                if (_localidad == value)
                {
                    return;
                }
                if (value == null)
                {
                    return;
                }
                _localidad = value;
                OnPropertyChanged(ApLocalidad);
            }
        }

        public bool ShouldSerializeLocalidad()
        {
            // Omits localidad when empty; since the setter refuses null, clearing the value
            // requires assigning an empty string.
            return _localidad.Length > 0;
        }

        [XmlAttribute(AttributeName = "municipio")]
        [Required]
        public string Municipio
        {
            get => _municipio;
            set
            {
                if (_municipio == value)
                {
                    return;
                }
                if (value == null)
                {
                    return;
                }
                _municipio = value;
                OnPropertyChanged(ApMunicipio);
            }
        }

        public bool ShouldSerializeMunicipio()
        {
            return true;
        }

        [XmlAttribute(AttributeName = "noExterior")]
        public string NoExterior
        {
            get => _noExterior;
            set
            {
                if (_noExterior == value)
                {
                    return;
                }
                if (value == null)
                {
                    return;
                }
                _noExterior = value;
                OnPropertyChanged(ApNoExterior);
            }
        }

        public bool ShouldSerializeNoExterior()
        {
            // An empty exterior number drops the noExterior attribute from the output.
            return _noExterior.Length > 0;
        }

        [XmlAttribute(AttributeName = "noInterior")]
        public string NoInterior
        {
            get => _noInterior;
            set
            {
                if (_noInterior == value)
                {
                    return;
                }
                if (value == null)
                {
                    return;
                }
                _noInterior = value;
                OnPropertyChanged(ApNoInterior);
            }
        }

        public bool ShouldSerializeNoInterior()
        {
            // Same rule for the interior number: omitted when empty.
            return _noInterior.Length > 0;
        }

        [Required]
        [XmlAttribute(AttributeName = "pais")]
        public string Pais
        {
            get => _pais;
            set
            {
                if (_pais == value)
                {
                    return;
                }
                if (value == null)
                {
                    return;
                }
                _pais = value;
                OnPropertyChanged(ApPais);
            }
        }

        public bool ShouldSerializePais()
        {
            // Country is always written, even before a value has been set.
            return true;
        }

        [XmlAttribute(AttributeName = "referencia")]
        public string Referencia
        {
            get => _referencia;
            set
            {
                if (_referencia == value)
                {
                    return;
                }
                if (value == null)
                {
                    return;
                }
                _referencia = value;
                OnPropertyChanged(ApReferencia);
            }
        }

        public bool ShouldSerializeReferencia()
        {
            // Referencia is optional and omitted when empty.
            return _referencia.Length > 0;
        }
    }

    /// <summary>
    /// Address variant used as the recipient's Domicilio: only pais is required and always written,
    /// and every other attribute is omitted when empty. Setters follow the same skip-if-equal and
    /// ignore-null rules as Comprobante32UbicacionFiscal.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [DebuggerStepThrough]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Comprobante32Ubicacion : ComprobanteBaseUbicacion, IComprobante32UbicacionAx, IComprobante32Ubicacion
    {
        public Comprobante32Ubicacion()
        {
        }

        [XmlAttribute(AttributeName = "calle")]
        public string Calle
        {
            get => _calle;
            set
            {
                if (_calle == value)
                {
                    return;
                }
                if (value == null)
                {
                    return;
                }
                _calle = value;
                OnPropertyChanged(ApCalle);
            }
        }

        public bool ShouldSerializeCalle()
        {
            // Unlike the fiscal variant, calle is optional here, so an empty street is left out
            // rather than written as calle="".
            return _calle.Length > 0;
        }

        /// <summary>
        /// Copies the field references; later assignments on either object do not affect the other.
        /// </summary>
        public Comprobante32Ubicacion Clone()
        {
            return (Comprobante32Ubicacion)MemberwiseClone();
        }

        [XmlAttribute(AttributeName = "codigoPostal")]
        public string CodigoPostal
        {
            get => _codigoPostal;
            set
            {
                if (_codigoPostal == value)
                {
                    return;
                }
                if (value == null)
                {
                    return;
                }
                _codigoPostal = value;
                OnPropertyChanged(ApCodigoPostal);
            }
        }

        public bool ShouldSerializeCodigoPostal()
        {
            // Postal code is optional in this variant and omitted when empty.
            return _codigoPostal.Length > 0;
        }

        [XmlAttribute(AttributeName = "colonia")]
        public string Colonia
        {
            get => _colonia;
            set
            {
                if (_colonia == value)
                {
                    return;
                }
                if (value == null)
                {
                    return;
                }
                _colonia = value;
                OnPropertyChanged(ApColonia);
            }
        }

        public bool ShouldSerializeColonia()
        {
            return _colonia.Length > 0;
        }

        [XmlAttribute(AttributeName = "estado")]
        public string Estado
        {
            get => _estado;
            set
            {
                if (_estado == value)
                {
                    return;
                }
                if (value == null)
                {
                    return;
                }
                _estado = value;
                OnPropertyChanged(ApEstado);
            }
        }

        public bool ShouldSerializeEstado()
        {
            // Estado is omitted when empty, unlike the fiscal variant, where it is required.
            return _estado.Length > 0;
        }

        [XmlAttribute(AttributeName = "localidad")]
        public string Localidad
        {
            get => _localidad;
            set
            {
                if (_localidad == value)
                {
                    return;
                }
                if (value == null)
                {
                    return;
                }
                _localidad = value;
                OnPropertyChanged(ApLocalidad);
            }
        }

        public bool ShouldSerializeLocalidad()
        {
            return _localidad.Length > 0;
        }

        [XmlAttribute(AttributeName = "municipio")]
        public string Municipio
        {
            get => _municipio;
            set
            {
                if (_municipio == value)
                {
                    return;
                }
                if (value == null)
                {
                    return;
                }
                _municipio = value;
                OnPropertyChanged(ApMunicipio);
            }
        }

        public bool ShouldSerializeMunicipio()
        {
            // Municipio is likewise optional here and dropped when empty.
            return _municipio.Length > 0;
        }

        [XmlAttribute(AttributeName = "noExterior")]
        public string NoExterior
        {
            get => _noExterior;
            set
            {
                if (_noExterior == value)
                {
                    return;
                }
                if (value == null)
                {
                    return;
                }
                _noExterior = value;
                OnPropertyChanged(ApNoExterior);
            }
        }

        public bool ShouldSerializeNoExterior()
        {
            return _noExterior.Length > 0;
        }

        [XmlAttribute(AttributeName = "noInterior")]
        public string NoInterior
        {
            get => _noInterior;
            set
            {
                if (_noInterior == value)
                {
                    return;
                }
                if (value == null)
                {
                    return;
                }
                _noInterior = value;
                OnPropertyChanged(ApNoInterior);
            }
        }

        public bool ShouldSerializeNoInterior()
        {
            return _noInterior.Length > 0;
        }

        /// <summary>
        /// The only attribute this variant validates as required.
        /// </summary>
        [Required]
        [XmlAttribute(AttributeName = "pais")]
        public string Pais
        {
            get => _pais;
            set
            {
                if (_pais == value)
                {
                    return;
                }
                if (value == null)
                {
                    return;
                }
                _pais = value;
                OnPropertyChanged(ApPais);
            }
        }

        public bool ShouldSerializePais()
        {
            // Always written, so even an address created lazily by Comprobante32Receptor.Domicilio
            // produces a pais attribute.
            return true;
        }

        [XmlAttribute(AttributeName = "referencia")]
        public string Referencia
        {
            get => _referencia;
            set
            {
                if (_referencia == value)
                {
                    return;
                }
                if (value == null)
                {
                    return;
                }
                _referencia = value;
                OnPropertyChanged(ApReferencia);
            }
        }

        public bool ShouldSerializeReferencia()
        {
            // Last optional attribute, omitted when empty like the others.
            return _referencia.Length > 0;
        }
    }
}

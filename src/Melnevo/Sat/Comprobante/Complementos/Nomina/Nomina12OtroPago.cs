/*
 * Models one "other payment" entry of a payroll complement for XML serialization and COM clients,
 * plus a COM-visible list wrapper over a shared collection of these entries. The property setters
 * skip unchanged values and validate text and amounts against data annotations before storing
 * them. Then they raise change notifications. The ShouldSerialize methods decide which child nodes
 * the XmlSerializer writes, based on the payment type or on whether data was filled in. The COM
 * interface lets callers set the payment type with catalog codes or descriptive names.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    using Melnevo.Sat.Comprobante.Complementos.TimbreFiscalDigital;

    
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [XmlType(Namespace = "http://www.sat.gob.mx/nomina12")]
    public sealed class Nomina12OtroPago : NotifyPropertyChanged, INomina12OtroPagoAx, INomina12OtroPago
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Nomina12CompensacionSaldosAFavor _compensacionSaldosAFavor;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _clave = string.Empty;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _concepto = string.Empty;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Nomina12TipoOtroPago _tipoOtroPago;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _importe;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Nomina12SubsidioAlEmpleo _subsidioAlEmpleo = new Nomina12SubsidioAlEmpleo();

        public Nomina12OtroPago() { }

        /// <summary>
        /// Write-only entry point that parses text into the amount with Convert.ToDecimal, using
        /// the current culture. Null yields 0 and non-numeric text throws. It writes the field
        /// directly, so no validation runs and no Importe change notification is raised.
        /// </summary>
        public string ImporteString
        {
            set { _importe = System.Convert.ToDecimal(value); }
        }

        string INomina12OtroPagoAx.TipoOtroPago 
        { 
            get { return TipoOtroPago.ToXmlEnum(); }
            // Maps both catalog codes and descriptive names to the enum, e.g. "subsidio al empleo"
            // and "007" both give O007. Matching is exact and case-sensitive, so "Otro Pago"
            // reaches the default and throws ValorFueraDeCatalogoException.
            set
            {
                switch (value)
                {
                    case "002" : TipoOtroPago = Nomina12TipoOtroPago.O002; break;
                    case "OtroPago" : case "otro pago" : TipoOtroPago = Nomina12TipoOtroPago.O002; break;
                    case "007" : TipoOtroPago = Nomina12TipoOtroPago.O007; break;
                    case "SubsidioAlEmpleo" : case "subsidio al empleo" : TipoOtroPago = Nomina12TipoOtroPago.O007; break;
                    case "008" : TipoOtroPago = Nomina12TipoOtroPago.O008; break;
                    case "CompensacionSaldosAFavor" : case "compensación saldos a favor" : TipoOtroPago = Nomina12TipoOtroPago.O008; break;
                    case "004" : TipoOtroPago = Nomina12TipoOtroPago.O004; break;
                    case "AplicacionDeSaldo" : case "aplicación de saldos a favor" : TipoOtroPago = Nomina12TipoOtroPago.O004; break;
                    case "999" : TipoOtroPago = Nomina12TipoOtroPago.O999; break;
                    default: throw new ValorFueraDeCatalogoException();
                }
            }
        }

        [XmlAttribute(AttributeName = "Clave")]
        [RegularExpression(@"([A-Z]|[a-z]|[0-9]|Ñ|ñ|!|""|%|&|'|´|-|:|;|>|=|<|@|_|,|\{|\}|`|~|á|é|í|ó|ú|Á|É|Í|Ó|Ú|ü|Ü){3,15}")]
        [StringLength(15, MinimumLength = 3)]
        public string Clave
        {
            get { return _clave; }
            set
            {
                // Identical values return early, so no validation runs and no notification fires.
                if (string.Equals(_clave, value))
                    return;

                if (OnEqualsSetField(_clave, value))
                    return;

                var context = new ValidationContext(this, null, ValidationProperties) { MemberName = "Clave" };

                // Throws ValidationException when the value breaks the annotations, e.g. "AB" is
                // below the 3-character minimum. In that case the field keeps its old value and no
                // notification is raised.
                Validator.ValidateProperty(value, context);

                _clave = value;

                OnPropertyChanged("Clave");
            }
        }

        public bool ShouldSerializeClave() { return true; }

        [RegularExpression(@"([A-Z]|[a-z]|[0-9]| |Ñ|ñ|!|""|%|&|'|´|-|:|;|>|=|<|@|_|,|\{|\}|`|~|á|é|í|ó|ú|Á|É|Í|Ó|Ú|ü|Ü){1,100}")]
        [StringLength(100, MinimumLength = 1)]
        [XmlAttribute(AttributeName = "Concepto")]
        public string Concepto
        {
            get { return _concepto; }
            set
            {
                if (string.Equals(_concepto, value))
                    return;

                if (OnEqualsSetField(_concepto, value))
                    return;

                var context = new ValidationContext(this, null, ValidationProperties) { MemberName = "Concepto" };

                // Validation must come before the assignment so a rejected value never reaches the
                // field.
                Validator.ValidateProperty(value, context);

                _concepto = value;

                OnPropertyChanged("Concepto");
            }
        }

        public bool ShouldSerializeConcepto() { return true; }

        [XmlAttribute(AttributeName = "Importe")]
        [RegularExpression(@"[0-9]{1,18}(.[0-9]{1,2})?")]
        public decimal Importe
        {
            get { return _importe; }
            set
            {
                // There is no plain equality check here; the ref overload of OnEqualsSetField is
                // used instead.
                if (OnEqualsSetField(ref _importe, value))
                    return;

                var context = new ValidationContext(this, null, ValidationProperties) { MemberName = "Importe" };

                Validator.ValidateProperty(value, context);

                _importe = value;

                OnPropertyChanged("Importe");
            }
        }

        public bool ShouldSerializeImporte() { return true; }

        [XmlElement(Order = 0)]
        public Nomina12SubsidioAlEmpleo SubsidioAlEmpleo
        {
            // The backing field is created at construction, so this getter does not return null
            // unless null is assigned.
            get { return _subsidioAlEmpleo; }
            set
            {
                if (_subsidioAlEmpleo == value)
                    return;

                if (OnEqualsSetField(_subsidioAlEmpleo, value))
                    return;

                _subsidioAlEmpleo = value;

                OnPropertyChanged("SubsidioAlEmpleo");
            }
        }

        /// <summary>
        /// The subsidy node is always instantiated but written only for payment type O007. For any
        /// other type it is omitted even if it holds data.
        /// </summary>
        public bool ShouldSerializeSubsidioAlEmpleo() { return (TipoOtroPago == Nomina12TipoOtroPago.O007); }

        [XmlElement(Order = 1)]
        public Nomina12CompensacionSaldosAFavor CompensacionSaldosAFavor
        {
            // Reading creates an empty node on demand but does not set
            // CompensacionSaldosAFavorSpecified. Merely touching the property therefore does not
            // force it into the XML.
            get { return _compensacionSaldosAFavor ?? (_compensacionSaldosAFavor = new Nomina12CompensacionSaldosAFavor()); }
            // Assigning null clears the flag, and the next read creates a fresh empty instance.
            set { _compensacionSaldosAFavor = value; CompensacionSaldosAFavorSpecified = value != null; }
        }

        [XmlIgnore]
        public bool CompensacionSaldosAFavorSpecified { get; set; }

        // El nodo se crea al leerlo: se escribe cuando se asigno o ya se lleno
        public bool ShouldSerializeCompensacionSaldosAFavor()
        {
            if (this.CompensacionSaldosAFavorSpecified) { return true; }
            // An instance with SaldoAFavor, RemanenteSalFav and Año all 0 counts as empty and is
            // skipped. If any of them is non-zero, the node is written and the flag is latched to
            // true below, so later calls return true even if the values are reset to 0.
            if (this._compensacionSaldosAFavor == null || (this._compensacionSaldosAFavor.SaldoAFavor == 0 && this._compensacionSaldosAFavor.RemanenteSalFav == 0 && this._compensacionSaldosAFavor.Año == 0)) { return false; }
            this.CompensacionSaldosAFavorSpecified = true;
            return true;
        }

        [XmlAttribute(AttributeName = "TipoOtroPago")]
        public Nomina12TipoOtroPago TipoOtroPago
        {
            get { return _tipoOtroPago; }
            set
            {
                // This setter has no validation; the enum value is stored as given.
                if (_tipoOtroPago.Equals(value))
                    return;

                _tipoOtroPago = value;

                OnPropertyChanged("TipoOtroPago");
            }
        }

        public bool ShouldSerializeTipoOtroPago() { return true; }

        /// <summary>
        /// The copy is produced entirely by SystemUtils.DeepCopyXml.
        /// </summary>
        public Nomina12OtroPago Clone() { return SystemUtils.DeepCopyXml(this); }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Nomina12OtrosPagosList : INomina12OtrosPagosList
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private readonly ObservableCollection<Nomina12OtroPago> _list;

        /// <summary>
        /// Keeps the caller's collection instance rather than a copy. Adds and clears through this
        /// wrapper change the owner's collection and raise its ObservableCollection change events.
        /// </summary>
        public Nomina12OtrosPagosList(ref ObservableCollection<Nomina12OtroPago> list) { _list = list; }

        /// <summary>
        /// Returns a snapshot array, so later additions or removals are not reflected in a
        /// previously returned array.
        /// </summary>
        Nomina12OtroPago[] INomina12OtrosPagosList.Item { get { return _list.ToArray(); } }

        void INomina12OtrosPagosList.Add(Nomina12OtroPago item) { _list.Add(item); }

        Nomina12OtroPago INomina12OtrosPagosList.AddNew()
        {
            _list.Add(new Nomina12OtroPago());
            // The new item was just appended, so Last() returns that same instance for the caller
            // to fill in.
            return _list.Last();
        }

        /// <summary>
        /// An index outside 0..Count-1 throws ArgumentOutOfRangeException from the collection
        /// indexer.
        /// </summary>
        Nomina12OtroPago INomina12OtrosPagosList.Get(int index) { return _list[index]; }

        int INomina12OtrosPagosList.Count { get { return _list.Count; } }
        
        void INomina12OtrosPagosList.Clear() { _list.Clear(); }
    }
}

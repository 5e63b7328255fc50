/*
 * Ine11Entidad maps a scope attribute, an entity key attribute and a list of Contabilidad child
 * elements to and from XML, raising property-change notifications on each real change. The
 * COM-facing interface IIne11EntidadAx accepts loose string codes, normalises them and funnels
 * them into the typed Ambito and ClaveEntidad setters, so both paths share the same backing
 * fields. A flag, a nullable backing field and ShouldSerialize methods decide which attributes the
 * XmlSerializer writes. Contabilidad is exposed twice, directly and through a cached wrapper that
 * must be dropped whenever the collection is replaced.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Ine
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;


    /// <summary>
    /// Entity node exposed both to XML serialization and, through IIne11EntidadAx, to COM clients.
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Ine11Entidad : NotifyPropertyChanged, IIne11EntidadAx, IIne11Entidad
    {
        /// <summary>
        /// Cached wrapper around _contabilidad; built lazily by IIne11EntidadAx.Contabilidad and
        /// set back to null by the Contabilidad setter so it never wraps a stale collection.
        /// </summary>
        Ine11EntidadContabilidadList _ine11EntidadContabilidadList;

        string IIne11EntidadAx.Ambito
        {
            // Reads the XML enum text of Ambito, so an unset value reads as Federal's text because
            // the Ambito getter defaults to Federal.
            get => Ambito.ToXmlEnum(); set
            {
                // Upper-casing makes the match case-insensitive; only "01" (Federal) and "02"
                // (Local) are accepted, anything else throws NotSupportedException.
                value = value.ToUpper();
                switch (value)
                {
                    case "01":
                        Ambito = Ine11EntidadAmbito.Federal;
                        break;
                    case "02":
                        Ambito = Ine11EntidadAmbito.Local;
                        break;
                    default:
                        throw new NotSupportedException();
                }
            }
        }
        string IIne11EntidadAx.ClaveEntidad
        {
            // Returns the XmlEnumAttribute name of the current enum value rather than the short
            // code the setter accepts.
            get => ClaveEntidad.GetAttributeValue<XmlEnumAttribute, string>(v => v.Name);
            set
            {
                value = value.ToUpper();
                // Input such as "p-bc" becomes "P-BC", then "BC" after the prefix is removed, and
                // maps to Bcn; Replace removes every "P-", not just the leading one.
                if (value.StartsWith("P-"))
                {
                    value = value.Replace("P-", string.Empty);
                }
                switch (value)
                {
                    case "AS":
                        ClaveEntidad = Ine11ClaveEntidad.Agu;
                        break;
                    case "BC":
                        ClaveEntidad = Ine11ClaveEntidad.Bcn;
                        break;
                    case "BCS":
                        ClaveEntidad = Ine11ClaveEntidad.Bcs;
                        break;
                    case "CC":
                        ClaveEntidad = Ine11ClaveEntidad.Cam;
                        break;
                    case "CL":
                        ClaveEntidad = Ine11ClaveEntidad.Coa;
                        break;
                    case "CM":
                        ClaveEntidad = Ine11ClaveEntidad.Col;
                        break;
                    case "CS":
                        ClaveEntidad = Ine11ClaveEntidad.Chp;
                        break;
                    case "CH":
                        ClaveEntidad = Ine11ClaveEntidad.Chh;
                        break;
                    case "DF":
                        ClaveEntidad = Ine11ClaveEntidad.Dif;
                        break;
                    case "DG":
                        ClaveEntidad = Ine11ClaveEntidad.Dur;
                        break;
                    case "GT":
                        ClaveEntidad = Ine11ClaveEntidad.Gua;
                        break;
                    case "GR":
                        ClaveEntidad = Ine11ClaveEntidad.Gro;
                        break;
                    case "HG":
                        ClaveEntidad = Ine11ClaveEntidad.Hid;
                        break;
                    case "JC":
                        ClaveEntidad = Ine11ClaveEntidad.Jal;
                        break;
                    case "MC":
                        ClaveEntidad = Ine11ClaveEntidad.Mex;
                        break;
                    case "MN":
                        ClaveEntidad = Ine11ClaveEntidad.Mic;
                        break;
                    case "MS":
                        ClaveEntidad = Ine11ClaveEntidad.Mor;
                        break;
                    case "NT":
                        ClaveEntidad = Ine11ClaveEntidad.Nay;
                        break;
                    case "NL":
                        ClaveEntidad = Ine11ClaveEntidad.Nle;
                        break;
                    case "OC":
                        ClaveEntidad = Ine11ClaveEntidad.Oax;
                        break;
                    case "PL":
                        ClaveEntidad = Ine11ClaveEntidad.Pue;
                        break;
                    case "QT":
                        ClaveEntidad = Ine11ClaveEntidad.Que;
                        break;
                    case "QR":
                        ClaveEntidad = Ine11ClaveEntidad.Roo;
                        break;
                    case "SP":
                        ClaveEntidad = Ine11ClaveEntidad.Slp;
                        break;
                    case "SL":
                        ClaveEntidad = Ine11ClaveEntidad.Sin;
                        break;
                    case "SR":
                        ClaveEntidad = Ine11ClaveEntidad.Son;
                        break;
                    case "TC":
                        ClaveEntidad = Ine11ClaveEntidad.Tab;
                        break;
                    case "TS":
                        ClaveEntidad = Ine11ClaveEntidad.Tam;
                        break;
                    case "TL":
                        ClaveEntidad = Ine11ClaveEntidad.Tla;
                        break;
                    case "VZ":
                        ClaveEntidad = Ine11ClaveEntidad.Ver;
                        break;
                    case "YN":
                        ClaveEntidad = Ine11ClaveEntidad.Yuc;
                        break;
                    case "ZS":
                        ClaveEntidad = Ine11ClaveEntidad.Zac;
                        break;
                    default:
                        throw new NotSupportedException();
                }
            }
        }
        Ine11EntidadContabilidadList IIne11EntidadAx.Contabilidad
        {
            get
            {
                // Recreates an empty collection when Contabilidad was set to null, so COM callers
                // always get a usable list.
                if (_contabilidad == null)
                {
                    _contabilidad = new ObservableCollection<Ine11EntidadContabilidad>();
                }
                // The wrapper is given the field by ref and reused until the Contabilidad setter
                // clears it.
                return _ine11EntidadContabilidadList ?? (_ine11EntidadContabilidadList = new Ine11EntidadContabilidadList(ref _contabilidad));
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Ine11EntidadAmbito? _ambito;

        [XmlAttribute(AttributeName = "Ambito")]
        public Ine11EntidadAmbito Ambito
        {
            // Nullable backing lets the class tell "never set" apart from an explicit Federal
            // while still reading as Federal.
            get => _ambito ?? Ine11EntidadAmbito.Federal;
            set
            {
                if (!_ambito.Equals(value))
                {
                    _ambito = value;
                    OnPropertyChanged("Ambito");
                }
                // Set even when the value is unchanged, so assigning Federal explicitly still
                // causes the attribute to be written.
                _shouldSerializeAmbito = true;
            }
        }
        [XmlIgnore]
        public bool AmbitoSpecified
        {
            // True only once Ambito has been assigned; setting this to false clears the value,
            // setting it to true does nothing.
            get => _ambito != null;
            set
            {
                if (!value)
                {
                    _ambito = null;
                }
            }
        }
        private bool _shouldSerializeAmbito;
        public virtual bool ShouldSerializeAmbito()
        {
            // Returns true when the flag is set or _ambito holds any value; a new instance
            // therefore returns false and omits Ambito even though the getter reports Federal.
            return _shouldSerializeAmbito ? true : !_ambito.HasValue ? false : _ambito.Value != Ine11EntidadAmbito.Federal ? true : _ambito != null;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Ine11ClaveEntidad _claveEntidad;
        [XmlAttribute(AttributeName = "ClaveEntidad")]
        public Ine11ClaveEntidad ClaveEntidad
        {
            get => _claveEntidad; set
            {
                if (_claveEntidad.Equals(value))
                {
                    return;
                }
                _claveEntidad = value;
                OnPropertyChanged("ClaveEntidad");
            }
        }
        public virtual bool ShouldSerializeClaveEntidad()
        {
            // ClaveEntidad is always written, including when it still holds its default member.
            return true;
        }
        public Ine11Entidad() { }
        public virtual Ine11Entidad Clone()
        {
            // Deep copy by round-tripping through XML, so only state that the serializer writes is
            // carried into the clone.
            return Melnevo.Sat.Extensions.Deserialize<Ine11Entidad>(this.Serializar());
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<Ine11EntidadContabilidad> _contabilidad = new ObservableCollection<Ine11EntidadContabilidad>();
        [XmlElement("Contabilidad", Order = 0)]
        public ObservableCollection<Ine11EntidadContabilidad> Contabilidad
        {
            get => _contabilidad;
            // Accepts null; ShouldSerializeContabilidad and the COM getter both handle a null
            // collection.
            set { _contabilidad = value; _ine11EntidadContabilidadList = null; }
        }

        public virtual bool ShouldSerializeContabilidad()
        {
            // An empty or null collection writes no Contabilidad elements at all.
            return Contabilidad != null && Contabilidad.Count() > 0;
        }
    }
}

namespace Melnevo.Sat.Comprobante.Complementos.Ine
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;


    [Serializable]
    [DebuggerStepThrough]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Ine11Entidad : NotifyPropertyChanged, IIne11EntidadAx, IIne11Entidad
    {
        Ine11EntidadContabilidadList _ine11EntidadContabilidadList;

        string IIne11EntidadAx.Ambito
        {
            get => Ambito.GetAttributeValue<XmlEnumAttribute, string>(v => v.Name); set
            {
                value = value.ToUpper();
                switch (value)
                {
                    case "01":
                        Ambito = Ine11EntidadAmbito.PoderEjecutivoFederal;
                        break;
                    case "02":
                        Ambito = Ine11EntidadAmbito.PoderEjecutivoElLocal;
                        break;
                    default:
                        throw new NotSupportedException();
                }
            }
        }
        string IIne11EntidadAx.ClaveEntidad
        {
            get => ClaveEntidad.GetAttributeValue<XmlEnumAttribute, string>(v => v.Name);
            set
            {
                value = value.ToUpper();
                if (value.StartsWith("P-"))
                {
                    value = value.Replace("P-", string.Empty);
                }
                switch (value)
                {
                    case "AS":
                        ClaveEntidad = Ine11ClaveEntidad.AS;
                        break;
                    case "BC":
                        ClaveEntidad = Ine11ClaveEntidad.BC;
                        break;
                    case "BCS":
                        ClaveEntidad = Ine11ClaveEntidad.BCS;
                        break;
                    case "CC":
                        ClaveEntidad = Ine11ClaveEntidad.CC;
                        break;
                    case "CL":
                        ClaveEntidad = Ine11ClaveEntidad.CL;
                        break;
                    case "CM":
                        ClaveEntidad = Ine11ClaveEntidad.CM;
                        break;
                    case "CS":
                        ClaveEntidad = Ine11ClaveEntidad.CS;
                        break;
                    case "CH":
                        ClaveEntidad = Ine11ClaveEntidad.CH;
                        break;
                    case "DF":
                        ClaveEntidad = Ine11ClaveEntidad.DF;
                        break;
                    case "DG":
                        ClaveEntidad = Ine11ClaveEntidad.DG;
                        break;
                    case "GT":
                        ClaveEntidad = Ine11ClaveEntidad.GT;
                        break;
                    case "GR":
                        ClaveEntidad = Ine11ClaveEntidad.GR;
                        break;
                    case "HG":
                        ClaveEntidad = Ine11ClaveEntidad.HG;
                        break;
                    case "JC":
                        ClaveEntidad = Ine11ClaveEntidad.JC;
                        break;
                    case "MC":
                        ClaveEntidad = Ine11ClaveEntidad.MC;
                        break;
                    case "MN":
                        ClaveEntidad = Ine11ClaveEntidad.MN;
                        break;
                    case "MS":
                        ClaveEntidad = Ine11ClaveEntidad.MS;
                        break;
                    case "NT":
                        ClaveEntidad = Ine11ClaveEntidad.NT;
                        break;
                    case "NL":
                        ClaveEntidad = Ine11ClaveEntidad.NL;
                        break;
                    case "OC":
                        ClaveEntidad = Ine11ClaveEntidad.OC;
                        break;
                    case "PL":
                        ClaveEntidad = Ine11ClaveEntidad.PL;
                        break;
                    case "QT":
                        ClaveEntidad = Ine11ClaveEntidad.QT;
                        break;
                    case "QR":
                        ClaveEntidad = Ine11ClaveEntidad.QR;
                        break;
                    case "SP":
                        ClaveEntidad = Ine11ClaveEntidad.SP;
                        break;
                    case "SL":
                        ClaveEntidad = Ine11ClaveEntidad.SL;
                        break;
                    case "SR":
                        ClaveEntidad = Ine11ClaveEntidad.SR;
                        break;
                    case "TC":
                        ClaveEntidad = Ine11ClaveEntidad.TC;
                        break;
                    case "TS":
                        ClaveEntidad = Ine11ClaveEntidad.TS;
                        break;
                    case "TL":
                        ClaveEntidad = Ine11ClaveEntidad.TL;
                        break;
                    case "VZ":
                        ClaveEntidad = Ine11ClaveEntidad.VZ;
                        break;
                    case "YN":
                        ClaveEntidad = Ine11ClaveEntidad.YN;
                        break;
                    case "ZS":
                        ClaveEntidad = Ine11ClaveEntidad.ZS;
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
                if (_contabilidad == null)
                {
                    _contabilidad = new ObservableCollection<Ine11EntidadContabilidad>();
                }
                return _ine11EntidadContabilidadList ?? (_ine11EntidadContabilidadList = new Ine11EntidadContabilidadList(ref _contabilidad));
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Ine11EntidadAmbito? _ambito;

        [XmlAttribute(AttributeName = "Ambito")]
        public Ine11EntidadAmbito Ambito
        {
            get => _ambito ?? Ine11EntidadAmbito.PoderEjecutivoFederal;
            set
            {
                if (!_ambito.Equals(value))
                {
                    _ambito = value;
                    OnPropertyChanged("Ambito");
                }
                _shouldSerializeAmbito = true;
            }
        }
        [XmlIgnore]
        public bool AmbitoSpecified
        {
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
            return _shouldSerializeAmbito ? true : !_ambito.HasValue ? false : _ambito.Value != Ine11EntidadAmbito.PoderEjecutivoFederal ? true : _ambito != null;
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
            return true;
        }
        public Ine11Entidad() { }
        public virtual Ine11Entidad Clone()
        {
            return Melnevo.Sat.Extensions.Deserialize<Ine11Entidad>(this.Serializar());
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<Ine11EntidadContabilidad> _contabilidad = new ObservableCollection<Ine11EntidadContabilidad>();
        [XmlElement("Contabilidad", Order = 0)]
        public ObservableCollection<Ine11EntidadContabilidad> Contabilidad => _contabilidad;

        public virtual bool ShouldSerializeContabilidad()
        {
            return Contabilidad != null && Contabilidad.Count() > 0;
        }
    }
}

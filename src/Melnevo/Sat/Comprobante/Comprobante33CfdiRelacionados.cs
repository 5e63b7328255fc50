/*
 * Groups related CFDI references under a single relation type. The owner keeps the references in
 * an ObservableCollection and gives COM callers a cached wrapper over that same instance, so adds
 * and clears through the wrapper change the owner's data. The relation type is stored as an enum,
 * which is what gets serialized. The COM interface also reads and writes it as a string, accepting
 * either a two-digit code or a long member name. Replacing the collection through its setter drops
 * the cached wrapper.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Linq;
using System.Xml.Serialization;
using Melnevo.Sat.Comprobante;

namespace Melnevo.Sat.Comprobante
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Comprobante33CfdiRelacionadoList : IComprobante33CfdiRelacionadoList
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private readonly ObservableCollection<Comprobante33CfdiRelacionado> list;

        /// <summary>
        /// Only the reference is copied into the readonly field; a later reassignment of the
        /// owner's field is not seen here.
        /// </summary>
        public Comprobante33CfdiRelacionadoList (ref ObservableCollection<Comprobante33CfdiRelacionado> list)
        {
            this.list = list;
        }

        /// <summary>
        /// Returns a new array. It holds the same item objects, so editing an item changes the
        /// listed one, but adding to the array does not.
        /// </summary>
        Comprobante33CfdiRelacionado[] IComprobante33CfdiRelacionadoList.Item => list.ToArray();

        void IComprobante33CfdiRelacionadoList.Add (Comprobante33CfdiRelacionado cfdiRelacionado)
        {
            list.Add (cfdiRelacionado);
        }


        /// <summary>
        /// Uuid is assigned before the add, so an invalid UUID throws ValidationException and the
        /// list stays unchanged.
        /// </summary>
        void IComprobante33CfdiRelacionadoList.AddAsString (string uuid)
        {
            var item = new Comprobante33CfdiRelacionado();
            item.Uuid = uuid;
            list.Add (item);
        }

        /// <summary>
        /// Appends a default instance with an empty Uuid and returns that same object, so the
        /// caller can fill it in place.
        /// </summary>
        Comprobante33CfdiRelacionado IComprobante33CfdiRelacionadoList.AddNew()
        {
            list.Add (new Comprobante33CfdiRelacionado());
            return list.Last();
        }

        /// <summary>
        /// An index outside 0 to Count - 1 throws ArgumentOutOfRangeException.
        /// </summary>
        Comprobante33CfdiRelacionado IComprobante33CfdiRelacionadoList.Get (int index)
        {
            return list[index];
        }

        int IComprobante33CfdiRelacionadoList.Count => list.Count;

        void IComprobante33CfdiRelacionadoList.Clear()
        {
            list.Clear();
        }
    }

    
    [Serializable]
    [ClassInterface(ClassInterfaceType.None)]
    [DebuggerStepThrough]
    [ComVisible(true)]
    public class Comprobante33CfdiRelacionados : NotifyPropertyChanged, IComprobante33CfdiRelacionadosAx, IComprobante33CfdiRelacionados
    {
        private Comprobante33CfdiRelacionadoList _comprobante33CfdiRelacionadoList;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante33TipoRelacion _tipoRelacion;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<Comprobante33CfdiRelacionado> _cfdiRelacionado = new ObservableCollection<Comprobante33CfdiRelacionado>();

        /// <summary>
        /// A null collection is replaced with an empty one before the wrapper is built. The wrapper
        /// is then reused until CfdiRelacionado is reassigned.
        /// </summary>
        Comprobante33CfdiRelacionadoList IComprobante33CfdiRelacionadosAx.CfdiRelacionado
        {
            get {
                if (_cfdiRelacionado == null) {
                    _cfdiRelacionado = new ObservableCollection<Comprobante33CfdiRelacionado>();
                }
                return _comprobante33CfdiRelacionadoList ?? (_comprobante33CfdiRelacionadoList = new Comprobante33CfdiRelacionadoList(ref _cfdiRelacionado));
            }
        }

        /// <summary>
        /// The getter returns the XmlEnum name of the current value, which is the same text that
        /// appears in the serialized attribute.
        /// </summary>
        string IComprobante33CfdiRelacionadosAx.TipoRelacion
        {
            get {
                return TipoRelacion.GetAttributeValue ((XmlEnumAttribute x) => x.Name);
            }
            // Each relation accepts two spellings, and matching is exact and case-sensitive. For
            // example, "02" and the long name ending in 02 both give T02, while "2" or " 02"
            // throws ArgumentOutOfRangeException and leaves TipoRelacion unchanged.
            set {
                switch (value)
                {
                    case "01":
                    case "Comprobante33TipoRelacionNotadecredito01":
                        TipoRelacion = Comprobante33TipoRelacion.T01;
                        break;
                    case "02":
                    case "Comprobante33TipoRelacionNotadedebito02":
                        TipoRelacion = Comprobante33TipoRelacion.T02;
                        break;
                    case "03":
                    case "Comprobante33TipoRelacionDevolucionsobrefacturacion03":
                        TipoRelacion = Comprobante33TipoRelacion.T03;
                        break;
                    case "04":
                    case "Comprobante33TipoRelacionSustituciondelosCFDIsprevios04":
                        TipoRelacion = Comprobante33TipoRelacion.T04;
                        break;
                    case "05":
                    case "Comprobante33TipoRelacionTrasladodecelularesMaterialespetroleros05":
                        TipoRelacion = Comprobante33TipoRelacion.T05;
                        break;
                    case "06":
                    case "Comprobante33TipoRelacionDondetrasladodecelularesocomponentessenecesitan06":
                        TipoRelacion = Comprobante33TipoRelacion.T06;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException (nameof (value), value, null);
                }
            }
        }

        /// <remarks/>
        [XmlElement("CfdiRelacionado", Order = 0)]
        public ObservableCollection<Comprobante33CfdiRelacionado> CfdiRelacionado
        {
            get {
                return this._cfdiRelacionado;
            }
            // An identical instance or a collection that SystemUtils.AreEqual reports equal is
            // ignored. Otherwise the cached wrapper is cleared so the next request wraps the new
            // collection.
            set {
                if (_cfdiRelacionado == value) {
                    return;
                }
                if (SystemUtils.AreEqual(_cfdiRelacionado, value)) {
                    return;
                }
                _cfdiRelacionado = value;
                _comprobante33CfdiRelacionadoList = null;
                OnPropertyChanged(nameof(CfdiRelacionado));
            }
        }

        /// <summary>
        /// The CfdiRelacionado elements are written only when the list has entries.
        /// </summary>
        public virtual bool ShouldSerializeCfdiRelacionado()
        {
            return _cfdiRelacionado.Count > 0;
        }

        public virtual Comprobante33CfdiRelacionados Clone()
        {
            return SystemUtils.DeepCopyXml(this);
        }

        /// <remarks/>
        [XmlAttribute(AttributeName = "TipoRelacion")]
        public Comprobante33TipoRelacion TipoRelacion
        {
            get {
                return this._tipoRelacion;
            }
            set {
                // Assigning the current value again raises no change notification.
                if ((_tipoRelacion.Equals(value))) {
                    return;
                }
                _tipoRelacion = value;
                OnPropertyChanged(nameof(TipoRelacion));
            }
        }

        /// <summary>
        /// The TipoRelacion attribute is always written, even if it was never assigned, in which
        /// case the enum's default value appears.
        /// </summary>
        public virtual bool ShouldSerializeTipoRelacion()
        {
            return true;
        }
    }
}

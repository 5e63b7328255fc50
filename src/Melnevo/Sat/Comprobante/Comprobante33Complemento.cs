/*
 * Holds complement XML as raw elements gathered by XmlAnyElement. Comprobante33ComplementoList
 * wraps a collection of whole Complemento objects. Comprobante33ComplementosList exposes one
 * Complemento's elements to COM callers as strings. Each Complemento also hands out Nomina12List
 * and TimbreFiscalDigital10List views built over the same element collection. All three views are
 * created on first access and cached. The Complemento setter discards all of them, so each is
 * rebuilt over the new collection when next requested.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;
using Melnevo.Sat.Comprobante;
using Melnevo.Sat.Comprobante.Complementos.Nomina;
using Melnevo.Sat.Comprobante.Complementos.TimbreFiscalDigital;

namespace Melnevo.Sat.Comprobante
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Comprobante33ComplementoList : IComprobante33ComplementoList
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private readonly ObservableCollection<Comprobante33Complemento> list;

        /// <summary>
        /// The constructor is internal, so callers outside the assembly cannot create this wrapper
        /// directly.
        /// </summary>
        internal Comprobante33ComplementoList (ref ObservableCollection<Comprobante33Complemento> list)
        {
            this.list = list;
        }

        /// <summary>
        /// The array holds the same Complemento objects as the list, so edits to an item show
        /// through, while changes to the array itself do not.
        /// </summary>
        Comprobante33Complemento[] IComprobante33ComplementoList.Item => list.ToArray();

        void IComprobante33ComplementoList.Add (Comprobante33Complemento complemento)
        {
            list.Add (complemento);
        }


        /// <summary>
        /// Appends an empty Complemento and returns that same instance for the caller to fill in.
        /// </summary>
        Comprobante33Complemento IComprobante33ComplementoList.AddNew()
        {
            list.Add (new Comprobante33Complemento());
            return list.Last();
        }

        Comprobante33Complemento IComprobante33ComplementoList.Get (int index)
        {
            return list[index];
        }

        int IComprobante33ComplementoList.Count =>list.Count;

        void IComprobante33ComplementoList.Clear()
        {
            list.Clear();
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Comprobante33ComplementosList : IComprobante33ComplementosList
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private readonly ObservableCollection<XmlElement> list;

        public Comprobante33ComplementosList (ref ObservableCollection<XmlElement> list)
        {
            this.list = list;
        }

        string[] IComprobante33ComplementosList.Item => Complemento();

        string [] IComprobante33ComplementosList.Complemento()
        {
            return Complemento();
        }
        /// <summary>
        /// Returns each element's OuterXml in order; two stored elements give a two-string array,
        /// and an empty collection gives an empty one.
        /// </summary>
        private string [] Complemento()
        {
            ObservableCollection<string> outputList = new ObservableCollection<string>();
            foreach (XmlElement item in list)
            {
                outputList.Add (item.OuterXml);
            }
            return outputList.ToArray();
        }


        /// <summary>
        /// String input is rejected; elements are added only through the Complemento collection.
        /// </summary>
        void IComprobante33ComplementosList.Add (string complementoString)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// An index outside 0 to Count - 1 throws ArgumentOutOfRangeException.
        /// </summary>
        string IComprobante33ComplementosList.Get (int index)
        {
            return list[index].OuterXml;
        }

        int IComprobante33ComplementosList.Count => list.Count;

        void IComprobante33ComplementosList.Clear()
        {
            list.Clear();
        }
    }

    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [DebuggerStepThrough]
    public sealed class Comprobante33Complemento : NotifyPropertyChanged, IComprobante33ComplementoAx, IComprobante33Complemento
    {
        private Comprobante33ComplementosList _complementoList;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<XmlElement> _complemento = new ObservableCollection<XmlElement>();
        private Nomina12List _nomina12;
        private TimbreFiscalDigital10List _timbreFiscalDigitalList;

        /// <summary>
        /// Built on first access and kept until the Complemento setter clears it, so repeated calls
        /// return the same wrapper.
        /// </summary>
        Comprobante33ComplementosList IComprobante33ComplementoAx.Complemento
        {
            get {
                Comprobante33ComplementosList complementoList = _complementoList;
                if (complementoList == null) {
                    complementoList = _complementoList = new Comprobante33ComplementosList(ref _complemento);
                }
                return complementoList;
            }
        }

        /// <summary>
        /// XmlIgnore keeps this view out of serialization; its data is written once, through
        /// Complemento.
        /// </summary>
        [XmlIgnore]
        public Nomina12List Nomina12
        {
            get {
                // Receives the shared element collection and is cached until Complemento is
                // replaced.
                return _nomina12 ?? (_nomina12 = new Nomina12List(ref _complemento));
            }
        }

        [XmlIgnore]
        public TimbreFiscalDigital10List TimbreFiscalDigital
        {
            get {
                return _timbreFiscalDigitalList ?? (_timbreFiscalDigitalList = new TimbreFiscalDigital10List(ref _complemento));
            }
        }

        public Comprobante33Complemento Clone()
        {
            return SystemUtils.DeepCopyXml(this);
        }

        /// <remarks/>
        [XmlAnyElement(Order = 0)]
        public ObservableCollection<XmlElement> Complemento
        {
            get {
                return _complemento;
            }
            // All three cached views are nulled, so none of them keeps reading the replaced
            // collection after the next access.
            set {
                if ((_complemento == value)) {
                    return;
                }
                if (SystemUtils.AreEqual(_complemento, value)) {
                    return;
                }
                _complemento = value;
                _complementoList = null;
                _nomina12 = null;
                _timbreFiscalDigitalList = null;
                OnPropertyChanged(nameof(Complemento));
            }
        }

        /// <summary>
        /// The complement element is written only when it holds at least one element.
        /// </summary>
        public bool ShouldSerializeComplemento()
        {
            return _complemento.Count > 0;
        }
    }

    
}

/*
 * Holds a concept's complement XML as raw elements gathered by XmlAnyElement, and gives COM
 * callers a string view of them. The view shares the owner's collection, so Count, Get and Clear
 * reflect and alter the owner's data directly. The owner creates the view on first request and
 * caches it. The setter drops that cache when a different collection is assigned.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;
using Melnevo.Sat.Comprobante;

namespace Melnevo.Sat.Comprobante
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Comprobante33ComplementoConceptoList : IComprobante33ComplementoConceptoList
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private readonly ObservableCollection<XmlElement> list;

        /// <summary>
        /// Only the collection reference is kept; a later reassignment of the owner's field is not
        /// seen here.
        /// </summary>
        public Comprobante33ComplementoConceptoList (ref ObservableCollection<XmlElement> list)
        {
            this.list = list;
        }

        string[] IComprobante33ComplementoConceptoList.Item => ComplementoConcepto();

        string [] IComprobante33ComplementoConceptoList.ComplementoConcepto()
        {
            return ComplementoConcepto();
        }
        /// <summary>
        /// Converts each element to its OuterXml in order, producing a snapshot that later
        /// collection changes do not affect.
        /// </summary>
        private string [] ComplementoConcepto()
        {
            ObservableCollection<string> outputList = new ObservableCollection<string>();
            foreach (XmlElement item in list)
            {
                outputList.Add (item.OuterXml);
            }
            return outputList.ToArray();
        }


        /// <summary>
        /// String input is rejected; elements are added only through the ComplementoConcepto
        /// collection.
        /// </summary>
        void IComprobante33ComplementoConceptoList.Add (string complementoConceptoString)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// An index outside 0 to Count - 1 throws ArgumentOutOfRangeException.
        /// </summary>
        string IComprobante33ComplementoConceptoList.Get (int index)
        {
            return list[index].OuterXml;
        }

        int IComprobante33ComplementoConceptoList.Count => list.Count;

        /// <summary>
        /// Empties the shared collection, so ShouldSerializeComplementoConcepto then returns false.
        /// </summary>
        void IComprobante33ComplementoConceptoList.Clear()
        {
            list.Clear();
        }
    }

    
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [DebuggerStepThrough]
    public sealed class Comprobante33ComplementoConcepto : NotifyPropertyChanged, IComprobante33ComplementoConceptoAx, IComprobante33ComplementoConcepto
    {
        private Comprobante33ComplementoConceptoList _complementoList;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<XmlElement> _complementoConcepto = new ObservableCollection<XmlElement>();

        Comprobante33ComplementoConceptoList IComprobante33ComplementoConceptoAx.ComplementoConcepto
        {
            get {
#pragma warning disable IDE0074 // Usar la asignación compuesta
                Comprobante33ComplementoConceptoList complementoList = _complementoList;
                if (complementoList == null) {
                    complementoList = _complementoList = new Comprobante33ComplementoConceptoList(ref _complementoConcepto);
                }
                return complementoList;
#pragma warning restore IDE0074 // Usar la asignación compuesta
            }
        }

        public Comprobante33ComplementoConcepto Clone()
        {
            return SystemUtils.DeepCopyXml(this);
        }

        /// <remarks/>
        [XmlAnyElement(Order = 0)]
        public ObservableCollection<XmlElement> ComplementoConcepto
        {
            get {
                return this._complementoConcepto;
            }
            // Same-instance or AreEqual-equal values are ignored. Otherwise the cached wrapper is
            // cleared so it is rebuilt over the new collection.
            set {
                if ((_complementoConcepto == value)) {
                    return;
                }
                if (SystemUtils.AreEqual(_complementoConcepto, value)) {
                    return;
                }
                _complementoConcepto = value;
                _complementoList = null;
                OnPropertyChanged(nameof(ComplementoConcepto));
            }
        }

        /// <summary>
        /// The element is written only when the collection is not empty.
        /// </summary>
        public bool ShouldSerializeComplementoConcepto()
        {
            return _complementoConcepto.Count > 0;
        }
    }
}

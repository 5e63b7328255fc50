/*
 * Holds a comprobante's addenda as raw XML elements that XmlAnyElement collects, and exposes them
 * to COM callers as strings through a wrapper list. The wrapper and its owner share one
 * ObservableCollection instance, so Get, Count and Clear act directly on the owner's data. The
 * owner creates the wrapper on first request and caches it. Replacing the collection through the
 * Addenda setter drops that cache, but a wrapper fetched earlier still points at the old
 * collection.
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
    public sealed class Comprobante33AddendaList : IComprobante33AddendaList
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private readonly ObservableCollection<XmlElement> list;
        

        /// <summary>
        /// The ref parameter only copies the collection reference into a readonly field, so if the
        /// owner later assigns a new collection to its own field, this instance keeps the old one.
        /// </summary>
        public Comprobante33AddendaList (ref ObservableCollection<XmlElement> list)
        {
            this.list = list;
        }

        string[] IComprobante33AddendaList.Item => Addenda();

        string [] IComprobante33AddendaList.Addenda()
        {
            return Addenda();
        }
        /// <summary>
        /// Builds a snapshot of each element's OuterXml in collection order. An empty collection
        /// gives an empty array, and changing the array never changes the collection.
        /// </summary>
        private string [] Addenda()
        {
            ObservableCollection<string> outputList = new ObservableCollection<string>();
            foreach (XmlElement item in list)
            {
                outputList.Add (item.OuterXml);
            }
            return outputList.ToArray();
        }


        /// <summary>
        /// String input is rejected here; elements enter only through the owner's Addenda
        /// collection.
        /// </summary>
        void IComprobante33AddendaList.Add (string addendaString)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// An index outside 0 to Count - 1 throws ArgumentOutOfRangeException from the collection.
        /// </summary>
        string IComprobante33AddendaList.Get (int index)
        {
            return list[index].OuterXml;
        }

        int IComprobante33AddendaList.Count => list.Count;

        /// <summary>
        /// Clears the shared collection, so the owner's Addenda becomes empty and
        /// ShouldSerializeAddenda then returns false.
        /// </summary>
        void IComprobante33AddendaList.Clear()
        {
            list.Clear();
        }
    }

    
    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [DebuggerStepThrough]
    public sealed class Comprobante33Addenda : NotifyPropertyChanged, IComprobante33AddendaAx, IComprobante33Addenda
    {
        private Comprobante33AddendaList _addendaList;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<XmlElement> _addenda = new ObservableCollection<XmlElement>();

        /// <summary>
        /// If the setter stored null, a fresh empty collection is created first, so the wrapper
        /// never wraps null. The wrapper is built once and reused until the setter resets it.
        /// </summary>
        Comprobante33AddendaList IComprobante33AddendaAx.Addenda
        {
            get {
                if (_addenda == null) {
                    _addenda = new ObservableCollection<XmlElement>();
                }
                return _addendaList ?? (_addendaList = new Comprobante33AddendaList(ref _addenda));
            }
        }

        /// <remarks/>
        [XmlAnyElement(Order = 0)]
        public ObservableCollection<XmlElement> Addenda
        {
            get {
                return this._addenda;
            }
            // Nothing happens when the value is the same instance or SystemUtils.AreEqual reports
            // it equal. Otherwise the cached wrapper is cleared so the next request wraps the new
            // collection.
            set {
                if ((_addenda == value)) {
                    return;
                }
                if (SystemUtils.AreEqual(_addenda, value)) {
                    return;
                }
                _addenda = value;
                _addendaList = null;
                OnPropertyChanged(nameof(Addenda));
            }
        }

        /// <summary>
        /// XmlSerializer consults this method, so the addenda element is written only when at least
        /// one element is present.
        /// </summary>
        public bool ShouldSerializeAddenda()
        {
            return _addenda.Count > 0;
        }

        public Comprobante33Addenda Clone()
        {
            return SystemUtils.DeepCopyXml(this);
        }
    }
}

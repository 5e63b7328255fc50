using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante
{
    /// <summary>
    /// Las addendas como texto Xml
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public sealed class Comprobante32AddendaList : XmlElementList, IComprobante32AddendaList
    {
        public Comprobante32AddendaList(ref ObservableCollection<XmlElement> list) : base(ref list)
        {
        }

        public string[] Addendas() => Item;

        void IComprobante32AddendaList.Add(string addendaString) => ((IXmlElementList)this).Add(addendaString);
    }

    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [DebuggerStepThrough]
    [Serializable]
    public sealed class Comprobante32Addenda : NotifyPropertyChanged, IComprobante32AddendaAx, IComprobante32Addenda
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<XmlElement> _addenda = new ObservableCollection<XmlElement>();

        Comprobante32AddendaList IComprobante32AddendaAx.Addenda => new Comprobante32AddendaList(ref _addenda);

        public Comprobante32Addenda Clone() => SystemUtils.DeepCopyXml(this);

        [XmlAnyElement]
        public ObservableCollection<XmlElement> Addenda
        {
            get { return _addenda; }
            set { SetField(ref _addenda, value); }
        }

        public bool ShouldSerializeAddenda() => _addenda.Count > 0;
    }
}

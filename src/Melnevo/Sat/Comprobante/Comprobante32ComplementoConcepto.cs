using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public sealed class Comprobante32ComplementoConceptoList : ModelList<Comprobante32ComplementoConcepto>, IComprobante32ComplementoConceptoList
    {
        public Comprobante32ComplementoConceptoList(ref ObservableCollection<Comprobante32ComplementoConcepto> list) : base(ref list)
        {
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [DebuggerStepThrough]
    [Serializable]
    public sealed class Comprobante32ComplementoConcepto : NotifyPropertyChanged, IComprobante32ComplementoConceptoAx, IComprobante32ComplementoConcepto
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<XmlElement> _complementoConcepto = new ObservableCollection<XmlElement>();

        public Comprobante32ComplementoConcepto Clone() => SystemUtils.DeepCopyXml(this);

        [XmlAnyElement]
        public ObservableCollection<XmlElement> ComplementoConcepto
        {
            get { return _complementoConcepto; }
            set { SetField(ref _complementoConcepto, value); }
        }

        public bool ShouldSerializeComplementoConcepto() => _complementoConcepto.Count > 0;
    }
}

using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;
using Melnevo.Sat.Comprobante.Complementos.ImpuestosLocales;
using Melnevo.Sat.Comprobante.Complementos.Ine;
using Melnevo.Sat.Comprobante.Complementos.LeyendasFiscales;
using Melnevo.Sat.Comprobante.Complementos.Nomina;
using Melnevo.Sat.Comprobante.Complementos.TimbreFiscalDigital;

namespace Melnevo.Sat.Comprobante
{
    /// <summary>
    /// Los complementos como texto Xml
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public sealed class Comprobante32ComplementoList : XmlElementList, IComprobante32ComplementoList
    {
        public Comprobante32ComplementoList(ref ObservableCollection<XmlElement> list) : base(ref list)
        {
        }

        public string[] Complementos() => Item;

        void IComprobante32ComplementoList.Add(string complementoString) => ((IXmlElementList)this).Add(complementoString);
    }

    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [DebuggerStepThrough]
    [Serializable]
    public sealed class Comprobante32Complemento : NotifyPropertyChanged, IComprobante32ComplementoAx, IComprobante32Complemento
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<XmlElement> _complemento = new ObservableCollection<XmlElement>();

        Comprobante32ComplementoList IComprobante32ComplementoAx.Complemento => new Comprobante32ComplementoList(ref _complemento);

        [XmlIgnore]
        public ImpuestosLocales10List ImpuestosLocales10 => new ImpuestosLocales10List(ref _complemento);

        [XmlIgnore]
        public Ine10List Ine10 => new Ine10List(ref _complemento);

        [XmlIgnore]
        public Ine11List Ine11 => new Ine11List(ref _complemento);

        [XmlIgnore]
        public LeyendasFiscales10List LeyendasFiscales10 => new LeyendasFiscales10List(ref _complemento);

        [XmlIgnore]
        public Nomina11List Nomina11 => new Nomina11List(ref _complemento);

        [XmlIgnore]
        public Nomina12List Nomina12 => new Nomina12List(ref _complemento);

        [XmlIgnore]
        public TimbreFiscalDigital10List TimbreFiscalDigital => new TimbreFiscalDigital10List(ref _complemento);

        public Comprobante32Complemento Clone() => SystemUtils.DeepCopyXml(this);

        [XmlAnyElement]
        public ObservableCollection<XmlElement> Complemento
        {
            get { return _complemento; }
            set { SetField(ref _complemento, value); }
        }

        public bool ShouldSerializeComplemento() => _complemento.Count > 0;
    }
}

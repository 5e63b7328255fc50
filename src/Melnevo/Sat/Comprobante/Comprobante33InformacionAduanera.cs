using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public sealed class Comprobante33InformacionAduaneraList : ModelList<Comprobante33InformacionAduanera>, IComprobante33InformacionAduaneraList
    {
        public Comprobante33InformacionAduaneraList(ref ObservableCollection<Comprobante33InformacionAduanera> list) : base(ref list)
        {
        }

        void IComprobante33InformacionAduaneraList.AddAsString(string s) => Add(new Comprobante33InformacionAduanera { NumeroPedimento = s });
    }

    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [DebuggerStepThrough]
    [Serializable]
    public sealed class Comprobante33InformacionAduanera : NotifyPropertyChanged, IComprobante33InformacionAduaneraAx, IComprobante33InformacionAduanera
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _numeroPedimento;

        public Comprobante33InformacionAduanera Clone() => (Comprobante33InformacionAduanera)MemberwiseClone();

        [Required]
        [StringLength(21, MinimumLength = 21)]
        [RegularExpression("[0-9]{2}  [0-9]{2}  [0-9]{4}  [0-9]{7}")]
        [XmlAttribute(AttributeName = "NumeroPedimento")]
        public string NumeroPedimento
        {
            get { return _numeroPedimento; }
            set { SetField(ref _numeroPedimento, value); }
        }

        public bool ShouldSerializeNumeroPedimento() => !string.IsNullOrEmpty(_numeroPedimento);
    }
}

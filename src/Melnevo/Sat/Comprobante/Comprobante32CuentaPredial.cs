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
    public sealed class Comprobante32CuentaPredialList : ModelList<Comprobante32CuentaPredial>, IComprobante32CuentaPredialList
    {
        public Comprobante32CuentaPredialList(ref ObservableCollection<Comprobante32CuentaPredial> list) : base(ref list)
        {
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [DebuggerStepThrough]
    [Serializable]
    public sealed class Comprobante32CuentaPredial : NotifyPropertyChanged, IComprobante32CuentaPredialAx, IComprobante32CuentaPredial
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _numero;

        public Comprobante32CuentaPredial Clone() => (Comprobante32CuentaPredial)MemberwiseClone();

        [Required]
        [XmlAttribute(AttributeName = "numero")]
        public string Numero
        {
            get { return _numero; }
            set { SetField(ref _numero, value); }
        }

        public bool ShouldSerializeNumero() => true;
    }
}

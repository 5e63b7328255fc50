using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [DebuggerStepThrough]
    [Serializable]
    public sealed class Comprobante33CuentaPredial : NotifyPropertyChanged, IComprobante33CuentaPredialAx, IComprobante33CuentaPredial
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _numero;

        public Comprobante33CuentaPredial Clone() => (Comprobante33CuentaPredial)MemberwiseClone();

        [Required]
        [RegularExpression("[0-9]{1,150}")]
        [XmlAttribute(AttributeName = "Numero")]
        public string Numero
        {
            get { return _numero; }
            set { SetField(ref _numero, value); }
        }

        public bool ShouldSerializeNumero() => !string.IsNullOrEmpty(_numero);
    }
}

using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public sealed class Comprobante32InformacionAduaneraList : ModelList<Comprobante32InformacionAduanera>, IComprobante32InformacionAduaneraList
    {
        public Comprobante32InformacionAduaneraList(ref ObservableCollection<Comprobante32InformacionAduanera> list) : base(ref list)
        {
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [DebuggerStepThrough]
    [Serializable]
    public sealed class Comprobante32InformacionAduanera : NotifyPropertyChanged, IComprobante32InformacionAduaneraAx, IComprobante32InformacionAduanera
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _aduana;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private DateTime _fecha;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _numero;

        string IComprobante32InformacionAduaneraAx.Fecha
        {
            get { return Fecha.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture); }
            set { Fecha = DateTime.Parse(value, CultureInfo.InvariantCulture); }
        }

        public Comprobante32InformacionAduanera Clone() => (Comprobante32InformacionAduanera)MemberwiseClone();

        [XmlAttribute(AttributeName = "aduana")]
        public string Aduana
        {
            get { return _aduana; }
            set { SetField(ref _aduana, value); }
        }

        public bool ShouldSerializeAduana() => !string.IsNullOrEmpty(_aduana);

        [XmlAttribute(AttributeName = "fecha", DataType = "date")]
        public DateTime Fecha
        {
            get { return _fecha; }
            set { SetField(ref _fecha, value); }
        }

        public bool ShouldSerializeFecha() => true;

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

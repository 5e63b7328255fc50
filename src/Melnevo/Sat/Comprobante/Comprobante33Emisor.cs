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
    public sealed class Comprobante33Emisor : NotifyPropertyChanged, IComprobante33EmisorAx, IComprobante33Emisor
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _nombre;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante33RegimenFiscal _regimenFiscal;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _rfc;

        string IComprobante33EmisorAx.RegimenFiscal
        {
            get { return RegimenFiscal.ToXmlEnum(); }
            set { RegimenFiscal = value.ParseXmlEnum<Comprobante33RegimenFiscal>(); }
        }

        public Comprobante33Emisor Clone() => (Comprobante33Emisor)MemberwiseClone();

        [RegularExpression("([A-Z]|[a-z]|[0-9]| |Ñ|ñ|!|\"|%|&|'|´|-|:|;|>|=|<|@|_|,|\\{|\\}|`|~|á|é|í|ó|ú|Á|É|Í|Ó|Ú|ü|Ü){1,254}")]
        [StringLength(254, MinimumLength = 1)]
        [XmlAttribute(AttributeName = "Nombre")]
        public string Nombre
        {
            get { return _nombre; }
            set { SetField(ref _nombre, value); }
        }

        public bool ShouldSerializeNombre() => !string.IsNullOrEmpty(_nombre);

        [XmlAttribute(AttributeName = "RegimenFiscal")]
        public Comprobante33RegimenFiscal RegimenFiscal
        {
            get { return _regimenFiscal; }
            set { SetField(ref _regimenFiscal, value); }
        }

        public bool ShouldSerializeRegimenFiscal() => true;

        [Required]
        [StringLength(13, MinimumLength = 12)]
        [RegularExpression("[A-Z&Ñ]{3,4}[0-9]{2}(0[1-9]|1[012])(0[1-9]|[12][0-9]|3[01])[A-Z0-9]{2}[0-9A]")]
        [XmlAttribute(AttributeName = "Rfc")]
        public string Rfc
        {
            get { return _rfc; }
            set { SetField(ref _rfc, value); }
        }

        public bool ShouldSerializeRfc() => true;
    }
}

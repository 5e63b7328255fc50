namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    /// <summary>
    /// Lo común de Percepciones y Deducciones de nómina 1.1: sus conceptos y los totales gravado y exento
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    public abstract class Nomina11Conceptos<T> where T : Nomina11Concepto, new()
    {
        protected ObservableCollection<T> _conceptos = new ObservableCollection<T>();

        [XmlAttribute]
        public decimal TotalGravado { get; set; }

        [XmlAttribute]
        public decimal TotalExento { get; set; }

        public string TotalGravadoString { set { TotalGravado = XmlDecimal.FromXml(value); } }

        public string TotalExentoString { set { TotalExento = XmlDecimal.FromXml(value); } }

        public bool ShouldSerializeTotalGravado() => true;

        public bool ShouldSerializeTotalExento() => true;

        public void Add(T concepto) => _conceptos.Add(concepto);

        public T AddNew()
        {
            _conceptos.Add(new T());
            return _conceptos.Last();
        }

        public T Get(int index) => _conceptos[index];

        public int Count => _conceptos.Count;

        public void Clear() => _conceptos.Clear();

        /// <summary>
        /// Suma los importes gravados de los conceptos; con update la guarda en TotalGravado
        /// </summary>
        public decimal TotalGravadoSum(bool update)
        {
            var suma = _conceptos.Sum(c => c.ImporteGravado);
            if (update) TotalGravado = suma;
            return suma;
        }

        public decimal TotalExentoSum(bool update)
        {
            var suma = _conceptos.Sum(c => c.ImporteExento);
            if (update) TotalExento = suma;
            return suma;
        }
    }

    /// <summary>
    /// Lo común de Percepcion y Deduccion de nómina 1.1
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    public abstract class Nomina11Concepto
    {
        [XmlAttribute]
        public string Clave { get; set; }

        [XmlAttribute]
        public string Concepto { get; set; }

        [XmlAttribute]
        public decimal ImporteGravado { get; set; }

        [XmlAttribute]
        public decimal ImporteExento { get; set; }

        public string ImporteGravadoString { set { ImporteGravado = XmlDecimal.FromXml(value); } }

        public string ImporteExentoString { set { ImporteExento = XmlDecimal.FromXml(value); } }

        public bool ShouldSerializeClave() => true;

        public bool ShouldSerializeConcepto() => true;

        public bool ShouldSerializeImporteGravado() => true;

        public bool ShouldSerializeImporteExento() => true;
    }

    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [System.Diagnostics.DebuggerStepThrough]
    public sealed class Nomina11Percepciones : Nomina11Conceptos<Nomina11Percepcion>, INomina11PercepcionesAx, INomina11Percepciones
    {
        [XmlElement("Percepcion")]
        public ObservableCollection<Nomina11Percepcion> Percepcion { get { return _conceptos; } set { _conceptos = value; } }

        public bool ShouldSerializePercepcion() => _conceptos.Count > 0;

        public Nomina11Percepciones Clone() => SystemUtils.DeepCopyXml(this);
    }

    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [System.Diagnostics.DebuggerStepThrough]
    public sealed class Nomina11Percepcion : Nomina11Concepto, INomina11PercepcionAx, INomina11Percepcion
    {
        [XmlAttribute]
        public string TipoPercepcion { get; set; }

        public bool ShouldSerializeTipoPercepcion() => true;

        public Nomina11Percepcion Clone() => SystemUtils.DeepCopyXml(this);
    }

    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [System.Diagnostics.DebuggerStepThrough]
    public sealed class Nomina11Deducciones : Nomina11Conceptos<Nomina11Deduccion>, INomina11DeduccionesAx, INomina11Deducciones
    {
        [XmlElement("Deduccion")]
        public ObservableCollection<Nomina11Deduccion> Deduccion { get { return _conceptos; } set { _conceptos = value; } }

        public bool ShouldSerializeDeduccion() => _conceptos.Count > 0;

        public Nomina11Deducciones Clone() => SystemUtils.DeepCopyXml(this);
    }

    [Serializable]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [System.Diagnostics.DebuggerStepThrough]
    public sealed class Nomina11Deduccion : Nomina11Concepto, INomina11DeduccionAx, INomina11Deduccion
    {
        [XmlAttribute]
        public string TipoDeduccion { get; set; }

        public bool ShouldSerializeTipoDeduccion() => true;

        public Nomina11Deduccion Clone() => SystemUtils.DeepCopyXml(this);
    }
}

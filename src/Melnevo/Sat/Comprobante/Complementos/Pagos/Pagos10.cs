using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante.Complementos.Pagos
{
    /// <summary>
    /// Complemento para recepción de pagos 1.0 (pago10:Pagos)
    /// </summary>
    [Serializable]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [DebuggerStepThrough]
    [XmlRoot("Pagos", Namespace = "http://www.sat.gob.mx/Pagos")]
    public sealed class Pagos10 : NotifyPropertyChanged, IPagos10Ax, IPagos10
    {
        private ObservableCollection<Pagos10Pago> _pago = new ObservableCollection<Pagos10Pago>();
        private string _version = "1.0";

        Pagos10PagoList IPagos10Ax.Pago => new Pagos10PagoList(ref _pago);

        public Pagos10 Clone() => SystemUtils.DeepCopyXml(this);

        public string Serialize()
        {
            var namespaces = new XmlSerializerNamespaces();
            namespaces.Add("pago10", "http://www.sat.gob.mx/Pagos");
            return this.Serializar(namespaces);
        }

        [XmlElement("Pago")]
        public ObservableCollection<Pagos10Pago> Pago { get { return _pago; } set { SetField(ref _pago, value); } }

        public bool ShouldSerializePago() => true;

        [XmlAttribute]
        public string Version { get { return _version; } set { SetField(ref _version, value); } }

        public bool ShouldSerializeVersion() => true;
    }

    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public sealed class Pagos10PagoList : ModelList<Pagos10Pago>, IPagos10PagoList
    {
        public Pagos10PagoList(ref ObservableCollection<Pagos10Pago> list) : base(ref list)
        {
        }
    }
}

using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante.Complementos.Pagos
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public sealed class Pagos10DoctoRelacionadoList : ModelList<Pagos10DoctoRelacionado>, IPagos10DoctoRelacionadoList
    {
        public Pagos10DoctoRelacionadoList(ref ObservableCollection<Pagos10DoctoRelacionado> list) : base(ref list)
        {
        }
    }

    [Serializable]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [DebuggerStepThrough]
    public sealed class Pagos10DoctoRelacionado : NotifyPropertyChanged, IPagos10DoctoRelacionadoAx, IPagos10DoctoRelacionado
    {
        private string _folio, _idDocumento, _numParcialidad, _serie;
        private decimal _impPagado, _impSaldoAnt, _impSaldoInsoluto, _tipoCambioDr;
        private Pagos10MetodoPago _metodoDePagoDr;
        private Pagos10Moneda _monedaDr = Pagos10Moneda.MXN;

        string IPagos10DoctoRelacionadoAx.ImpPagadoString { set { ImpPagado = XmlDecimal.FromXml(value); } }

        string IPagos10DoctoRelacionadoAx.ImpSaldoAntString { set { ImpSaldoAnt = XmlDecimal.FromXml(value); } }

        string IPagos10DoctoRelacionadoAx.ImpSaldoInsolutoString { set { ImpSaldoInsoluto = XmlDecimal.FromXml(value); } }

        string IPagos10DoctoRelacionadoAx.MetodoDePagoDr { get { return MetodoDePagoDr.ToXmlEnum(); } set { MetodoDePagoDr = value.ParseXmlEnum<Pagos10MetodoPago>(); } }

        string IPagos10DoctoRelacionadoAx.MonedaDr { get { return MonedaDr.ToXmlEnum(); } set { MonedaDr = value.ParseXmlEnum<Pagos10Moneda>(); } }

        string IPagos10DoctoRelacionadoAx.TipoCambioDrString { set { TipoCambioDr = XmlDecimal.FromXml(value); } }

        public Pagos10DoctoRelacionado Clone() => SystemUtils.DeepCopyXml(this);

        [XmlAttribute]
        public string IdDocumento { get { return _idDocumento; } set { SetField(ref _idDocumento, value); } }

        public bool ShouldSerializeIdDocumento() => true;

        [XmlAttribute]
        public string Serie { get { return _serie; } set { SetField(ref _serie, value); } }

        public bool ShouldSerializeSerie() => !string.IsNullOrEmpty(_serie);

        [XmlAttribute]
        public string Folio { get { return _folio; } set { SetField(ref _folio, value); } }

        public bool ShouldSerializeFolio() => !string.IsNullOrEmpty(_folio);

        [XmlAttribute(AttributeName = "MonedaDR")]
        public Pagos10Moneda MonedaDr { get { return _monedaDr; } set { SetField(ref _monedaDr, value); } }

        public bool ShouldSerializeMonedaDr() => true;

        [XmlAttribute(AttributeName = "TipoCambioDR")]
        public decimal TipoCambioDr
        {
            get { return _tipoCambioDr; }
            set
            {
                SetField(ref _tipoCambioDr, value);
                TipoCambioDrSpecified = true;
            }
        }

        [XmlIgnore]
        public bool TipoCambioDrSpecified { get; set; }

        public bool ShouldSerializeTipoCambioDr() => TipoCambioDrSpecified;

        [XmlAttribute(AttributeName = "MetodoDePagoDR")]
        public Pagos10MetodoPago MetodoDePagoDr { get { return _metodoDePagoDr; } set { SetField(ref _metodoDePagoDr, value); } }

        public bool ShouldSerializeMetodoDePagoDr() => true;

        [XmlAttribute]
        public string NumParcialidad { get { return _numParcialidad; } set { SetField(ref _numParcialidad, value); } }

        public bool ShouldSerializeNumParcialidad() => !string.IsNullOrEmpty(_numParcialidad);

        [XmlAttribute]
        public decimal ImpSaldoAnt
        {
            get { return _impSaldoAnt; }
            set
            {
                SetField(ref _impSaldoAnt, value);
                ImpSaldoAntSpecified = true;
            }
        }

        [XmlIgnore]
        public bool ImpSaldoAntSpecified { get; set; }

        public bool ShouldSerializeImpSaldoAnt() => ImpSaldoAntSpecified;

        [XmlAttribute]
        public decimal ImpPagado
        {
            get { return _impPagado; }
            set
            {
                SetField(ref _impPagado, value);
                ImpPagadoSpecified = true;
            }
        }

        [XmlIgnore]
        public bool ImpPagadoSpecified { get; set; }

        public bool ShouldSerializeImpPagado() => ImpPagadoSpecified;

        [XmlAttribute]
        public decimal ImpSaldoInsoluto
        {
            get { return _impSaldoInsoluto; }
            set
            {
                SetField(ref _impSaldoInsoluto, value);
                ImpSaldoInsolutoSpecified = true;
            }
        }

        [XmlIgnore]
        public bool ImpSaldoInsolutoSpecified { get; set; }

        public bool ShouldSerializeImpSaldoInsoluto() => ImpSaldoInsolutoSpecified;
    }
}

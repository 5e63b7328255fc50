namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    [System.Runtime.InteropServices.ComVisible(false)]
    internal interface INomina12OtroPago
    {
        string Clave
        {
            get;
            set;
        }

        bool ShouldSerializeClave();

        Nomina12CompensacionSaldosAFavor CompensacionSaldosAFavor
        {
            get;
            set;
        }

        bool ShouldSerializeCompensacionSaldosAFavor();

        string Concepto
        {
            get;
            set;
        }

        bool ShouldSerializeConcepto();

        decimal Importe
        {
            get;
            set;
        }

        bool ShouldSerializeImporte();

        Nomina12SubsidioAlEmpleo SubsidioAlEmpleo
        {
            get;
            set;
        }

        bool ShouldSerializeSubsidioAlEmpleo();

        Nomina12TipoOtroPago TipoOtroPago
        {
            get;
            set;
        }

        bool ShouldSerializeTipoOtroPago();

        Nomina12OtroPago Clone();
    }
}

/*
 * Declares the COM view of one other-payment entry: Clave, Concepto, TipoOtroPago and Importe,
 * with nested SubsidioAlEmpleo and CompensacionSaldosAFavor objects and a Clone.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INomina12OtroPagoAx
    {
        string Clave { get; set; }

        Nomina12CompensacionSaldosAFavor CompensacionSaldosAFavor { get; set; }

        string Concepto { get; set; }

        string ImporteString { set; }
        decimal Importe { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }

        Nomina12SubsidioAlEmpleo SubsidioAlEmpleo { get; set; }

        string TipoOtroPago { get; set; }

        Nomina12OtroPago Clone();
    }
}

/*
 * Declares the COM view of a balance compensation entry. It holds a year and two money amounts,
 * each settable as a decimal or through a write-only string, plus a Clone that returns the
 * concrete class.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INomina12CompensacionSaldosAFavorAx
    {
        short Año { get; set; }
        
        string RemanenteSalFavString { set; }
        decimal RemanenteSalFav { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }

        string SaldoAFavorString { set; }
        decimal SaldoAFavor { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }

        Nomina12CompensacionSaldosAFavor Clone();
    }
}

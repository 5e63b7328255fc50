/*
 * Declares the COM view of the SubsidioAlEmpleo node: one subsidy amount, settable as a decimal or
 * through a write-only string, and a Clone.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INomina12SubsidioAlEmpleoAx
    {
        string SubsidioCausadoString { set; }
        decimal SubsidioCausado { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }
        
        Nomina12SubsidioAlEmpleo Clone();
    }
}

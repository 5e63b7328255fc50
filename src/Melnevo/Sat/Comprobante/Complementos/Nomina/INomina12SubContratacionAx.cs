/*
 * Declares the COM view of one subcontracting entry: the RfcLabora string and a PorcentajeTiempo
 * value, settable as a decimal or a write-only string.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INomina12SubContratacionAx
    {
        string PorcentajeTiempoString { set; }
        decimal PorcentajeTiempo { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }

        string RfcLabora { get; set; }

        Nomina12SubContratacion Clone();
    }
}

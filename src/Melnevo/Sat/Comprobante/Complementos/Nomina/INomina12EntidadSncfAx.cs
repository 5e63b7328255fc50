/*
 * Declares the COM view of the EntidadSncf node: an OrigenRecurso string and a MontoRecursoPropio
 * amount with its write-only string setter and Specified flag.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INomina12EntidadSncfAx
    {
        string MontoRecursoPropioString { set; }
        decimal MontoRecursoPropio { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }
        bool MontoRecursoPropioSpecified { get; set; }

        string OrigenRecurso { get; set; }

        Nomina12EntidadSncf Clone();
    }
}

/*
 * Declares the COM view of the SeparacionIndemnizacion node: years of service as a 32-bit integer
 * and four money amounts. Each amount is settable as a decimal or through a write-only string, and
 * none of them has a Specified flag.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INomina12SeparacionIndemnizacionAx
    {
        string IngresoAcumulableString { set; }
        decimal IngresoAcumulable { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }

        string IngresoNoAcumulableString { set; }
        decimal IngresoNoAcumulable { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }

        /// <summary>
        /// Named with ñ, so late-bound lookups must use that exact spelling.
        /// </summary>
        int NumAñosServicio { get; set; }

        string TotalPagadoString { set; }
        decimal TotalPagado { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }

        string UltimoSueldoMensOrdString { set; }
        decimal UltimoSueldoMensOrd { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }
        
        Nomina12SeparacionIndemnizacion Clone();
    }
}

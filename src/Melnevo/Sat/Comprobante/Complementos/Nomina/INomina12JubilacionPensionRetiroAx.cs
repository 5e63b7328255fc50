/*
 * Declares the COM view of the JubilacionPensionRetiro node, which holds five money amounts. Each
 * amount is settable as a decimal or through a write-only string, and three of them are paired
 * with a Specified flag.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INomina12JubilacionPensionRetiroAx
    {
        /// <summary>
        /// Set-only, so a COM client that assigns text here must read the value back through
        /// IngresoAcumulable.
        /// </summary>
        string IngresoAcumulableString { set; }
        decimal IngresoAcumulable { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }

        string IngresoNoAcumulableString { set; }
        decimal IngresoNoAcumulable { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }

        string MontoDiarioString { set; }
        decimal MontoDiario { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }
        /// <summary>
        /// IngresoAcumulable and IngresoNoAcumulable have no such flag, while MontoDiario,
        /// TotalParcialidad and TotalUnaExhibicion each have one.
        /// </summary>
        bool MontoDiarioSpecified { get; set; }

        string TotalParcialidadString { set; }
        decimal TotalParcialidad { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }
        bool TotalParcialidadSpecified { get; set; }

        string TotalUnaExhibicionString { set; }
        decimal TotalUnaExhibicion { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }
        bool TotalUnaExhibicionSpecified { get; set; }
        
        Nomina12JubilacionPensionRetiro Clone();
    }
}

/*
 * Declares the COM view of the deductions section, an indexed collection of deduction lines plus
 * two section totals. Each total has a decimal property, a write-only string setter, a Specified
 * flag and a Sum method taking a boolean.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INomina12DeduccionesAx
    {
        void Add(Nomina12Deduccion deduccion);
        Nomina12Deduccion AddNew();
        Nomina12Deduccion Get(int index);
        int Count { get; }
        void Clear();

        string TotalImpuestosRetenidosString { set; }
        decimal TotalImpuestosRetenidos { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }
        /// <summary>
        /// This attribute applies to the return value of the method below, so the sum reaches COM
        /// callers as CURRENCY rather than as a decimal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal TotalImpuestosRetenidosSum(bool update);
        bool TotalImpuestosRetenidosSpecified { get; set; }

        string TotalOtrasDeduccionesString { set; }
        decimal TotalOtrasDeducciones { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal TotalOtrasDeduccionesSum(bool update);
        bool TotalOtrasDeduccionesSpecified { get; set; }

        Nomina12Deducciones Clone();
    }
}

/*
 * Declares the COM view of a single deduction line: Clave, Concepto, TipoDeduccion and Importe,
 * with a Clone returning the concrete class.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INomina12DeduccionAx
    {
        string Clave { get; set; }
        string Concepto { get; set; }
        /// <summary>
        /// Takes two positional booleans with no defaults, so late-bound callers must pass both.
        /// </summary>
        string ConceptoGet(bool update, bool toUpper);
        string ImporteString { set; }
        decimal Importe { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }
        string TipoDeduccion { get; set; }

        Nomina12Deduccion Clone();
    }
}

/*
 * Declares the COM view of one income line. It holds Clave, Concepto, TipoPercepcion, taxed and
 * exempt amounts, an overtime collection and an AccionesOTitulos object.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INomina12PercepcionAx
    {
        Nomina12AccionesOTitulos AccionesOTitulos { get; set; }
        string Clave { get; set; }
        string Concepto { get; set; }
        string ConceptoGet(bool update, bool toUpper);
        /// <summary>
        /// Get-only, so overtime entries are added through the returned list rather than by
        /// assigning a new one.
        /// </summary>
        Nomina12HorasExtrasList HorasExtra { get; }
        string ImporteExentoString { set; }
        decimal ImporteExento { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }
        string ImporteGravadoString { set; }
        decimal ImporteGravado { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }
        string TipoPercepcion { get; set; }

        Nomina12Percepcion Clone();
    }
}

/*
 * Declares the COM view of one overtime entry: day and hour counts as 32-bit integers, a TipoHoras
 * string, and the amount paid as CURRENCY.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INomina12HorasExtraAx
    {
        int Dias { get; set; }

        int HorasExtra { get; set; }

        string ImportePagadoString { set; }
        decimal ImportePagado { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }

        string TipoHoras { get; set; }

        Nomina12HorasExtra Clone();
    }
}

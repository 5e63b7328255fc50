/*
 * Declares the COM view of one incapacity entry: a day count, a TipoIncapacidad string, and a
 * money amount with its write-only string setter and Specified flag.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INomina12IncapacidadAx
    {
        int DiasIncapacidad { get; set; }

        string ImporteMonetarioString { set; }
        decimal ImporteMonetario { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }
        bool ImporteMonetarioSpecified { get; set; }

        string TipoIncapacidad { get; set; }
        
        Nomina12Incapacidad Clone();
    }
}

/*
 * COM dispatch view of the receiver, where the typed ResidenciaFiscal and UsoCfdi are passed as
 * strings.
 */
namespace Melnevo.Sat.Comprobante {
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComprobante33ReceptorAx {
        string Nombre { get; set; }

        string NumRegIdTrib { get; set; }

        string ResidenciaFiscal { get; set; }

        bool ResidenciaFiscalSpecified { get; set; }

        string Rfc { get; set; }

        string UsoCfdi { get; set; }

        Comprobante33Receptor Clone();
    }
}

/*
 * Declares the COM view of the payroll issuer: Curp, RegistroPatronal and RfcPatronOrigen strings,
 * a nested EntidadSncf object, and a Clone.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INomina12EmisorAx
    {
        string Curp { get; set; }
        Nomina12EntidadSncf EntidadSncf { get; set; }
        string RegistroPatronal { get; set; }
        string RfcPatronOrigen { get; set; }
        Nomina12Emisor Clone();
    }
}

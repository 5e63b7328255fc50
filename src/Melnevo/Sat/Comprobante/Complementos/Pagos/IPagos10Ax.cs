/*
 * IDispatch interface for COM clients; it exposes Pago as a read-only Pagos10PagoList and has no
 * ShouldSerialize methods.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Pagos
{
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPagos10Ax
    {
        Pagos10PagoList Pago { get; }

        string Version { get; set; }

        string Serialize();

        Pagos10 Clone();
    }
}

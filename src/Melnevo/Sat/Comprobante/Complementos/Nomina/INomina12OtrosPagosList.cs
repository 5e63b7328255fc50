/*
 * Declares the COM collection of other-payment entries, readable as an array through Item or by
 * index through Get alongside Count.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INomina12OtrosPagosList
    {
        Nomina12OtroPago[] Item { get; }
        void Add(Nomina12OtroPago otroPago);
        Nomina12OtroPago AddNew();
        Nomina12OtroPago Get(int index);
        int Count { get; }
        void Clear();
    }
}

/*
 * Declares the COM collection of incapacity entries, readable as an array through Item or one at a
 * time through Get and Count.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INomina12IncapacidadesList
    {
        Nomina12Incapacidad[] Item { get; }
        void Add(Nomina12Incapacidad incapacidad);
        Nomina12Incapacidad AddNew();
        Nomina12Incapacidad Get(int index);
        int Count { get; }
        void Clear();
    }
}

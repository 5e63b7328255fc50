/*
 * Declares the COM collection of overtime entries, readable whole as an array through Item or one
 * at a time through Get and Count.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INomina12HorasExtrasAx
    {
        Nomina12HorasExtra[] Item { get; }
        void Add(Nomina12HorasExtra horasExtra);
        Nomina12HorasExtra AddNew();
        Nomina12HorasExtra Get(int index);
        int Count { get; }
        void Clear();
    }
}

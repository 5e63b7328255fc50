/*
 * Declares the COM collection of subcontracting entries, with array access through Item and
 * indexed access through Get and Count.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INomina12SubContratacionesList
    {
        Nomina12SubContratacion[] Item { get; }
        void Add(Nomina12SubContratacion subContratacion);
        Nomina12SubContratacion AddNew();
        Nomina12SubContratacion Get(int index);
        int Count { get; }
        void Clear();
    }
}

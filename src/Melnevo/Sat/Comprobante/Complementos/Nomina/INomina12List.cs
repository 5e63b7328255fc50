/*
 * Declares a COM list of payroll complements with Any and Count queries, array access through
 * Item, and Add, Clear and FirstOrNew.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INomina12List
    {
        bool Any { get; }
        int Count { get; }
        Nomina12[] Item { get; }
        void Add(Nomina12 nomina);
        void Clear();
        Nomina12 FirstOrNew();
    }
}

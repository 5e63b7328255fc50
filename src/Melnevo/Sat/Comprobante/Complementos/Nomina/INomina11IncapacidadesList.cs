/*
 * COM list wrapper for disability entries, offering add, create, indexed get, count and clear.
 * Item returns the entries as an array because IDispatch callers cannot use generic collections.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INomina11IncapacidadesList
    {
        Nomina11Incapacidad[] Item
        {
            get;
        }

        void Add(Nomina11Incapacidad incapacidad);

        Nomina11Incapacidad AddNew();

        Nomina11Incapacidad Get(int index);

        int Count
        {
            get;
        }

        void Clear();
    }
}

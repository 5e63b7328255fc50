/*
 * COM list wrapper for overtime entries, offering add, create, indexed get, count and clear. Item
 * returns the entries as an array because IDispatch callers cannot use generic collections.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INomina11HorasExtrasList
    {
        Nomina11HorasExtra[] Item
        {
            get;
        }

        void Add(Nomina11HorasExtra horasExtra);

        Nomina11HorasExtra AddNew();

        Nomina11HorasExtra Get(int index);

        int Count
        {
            get;
        }

        void Clear();
    }
}

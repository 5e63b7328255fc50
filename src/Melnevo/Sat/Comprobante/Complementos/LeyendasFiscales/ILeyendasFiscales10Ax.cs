/*
 * IDispatch view of the same complement for late-bound COM callers. The legends come through a
 * get-only list wrapper instead of a settable collection, and Clone and Serialize sit alongside
 * Version.
 */
namespace Melnevo.Sat.Comprobante.Complementos.LeyendasFiscales
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ILeyendasFiscales10Ax
    {

        LeyendasFiscales10LeyendaList Leyenda
        {
            get;
        }

        string Version
        {
            get;
            set;
        }

        LeyendasFiscales10 Clone();

        string Serialize();
    }
}

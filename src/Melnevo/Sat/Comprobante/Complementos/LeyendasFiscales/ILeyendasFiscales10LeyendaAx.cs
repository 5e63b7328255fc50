/*
 * COM IDispatch form of a legend entry. It has the same three strings but no ShouldSerialize
 * methods, so COM callers only get and set values.
 */
namespace Melnevo.Sat.Comprobante.Complementos.LeyendasFiscales
{
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ILeyendasFiscales10LeyendaAx
    {
        string DisposicionFiscal
        {
            get;
            set;
        }

        string Norma
        {
            get;
            set;
        }

        string TextoLeyenda
        {
            get;
            set;
        }
    }
}

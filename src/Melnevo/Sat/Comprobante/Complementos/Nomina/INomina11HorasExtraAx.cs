/*
 * COM form of an overtime entry. The paid amount crosses as CURRENCY, with a write-only String
 * setter beside it.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Drawing.Design;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INomina11HorasExtraAx
    {
        int Dias
        {
            get;
            set;
        }

        int HorasExtra
        {
            get;
            set;
        }

        string ImportePagadoString
        {
            set;
        }

        decimal ImportePagado
        {
            [return: MarshalAs(UnmanagedType.Currency)]
            get;
            [param: MarshalAs(UnmanagedType.Currency)]
            set;
        }

        /// <summary>
        /// TipoHoras is exposed as a string here, although INomina11HorasExtra types it as the
        /// Nomina11TipoHoras enum.
        /// </summary>
        string TipoHoras
        {
            get;
            set;
        }

        Nomina11HorasExtra Clone();
    }
}

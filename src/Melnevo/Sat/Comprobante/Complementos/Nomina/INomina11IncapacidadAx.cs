/*
 * COM form of a disability entry. Discount and days both cross as CURRENCY, and each has a
 * write-only String setter.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Drawing.Design;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INomina11IncapacidadAx
    {
        string DescuentoString
        {
            set;
        }

        decimal Descuento
        {
            [return: MarshalAs(UnmanagedType.Currency)]
            get;
            [param: MarshalAs(UnmanagedType.Currency)]
            set;
        }

        string DiasIncapacidadString
        {
            set;
        }

        /// <summary>
        /// Days use CURRENCY as well, so a figure of 1.23456 days reaches COM as 1.2346.
        /// </summary>
        decimal DiasIncapacidad
        {
            [return: MarshalAs(UnmanagedType.Currency)]
            get;
            [param: MarshalAs(UnmanagedType.Currency)]
            set;
        }

        /// <summary>
        /// The type code stays an int and has no text setter.
        /// </summary>
        int TipoIncapacidad
        {
            get;
            set;
        }

        Nomina11Incapacidad Clone();
    }
}

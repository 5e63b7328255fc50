/*
 * COM form of a Nomina12 shares-or-securities entry holding two decimal prices. Each price is
 * marshalled as CURRENCY with a write-only String setter beside it, and Clone is also exposed.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Drawing.Design;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INomina12AccionesOTitulosAx
    {
        string PrecioAlOtorgarseString
        {
            set;
        }

        /// <summary>
        /// Only four decimal places survive CURRENCY, so a price of 12.345678 passed in arrives as
        /// 12.3457.
        /// </summary>
        decimal PrecioAlOtorgarse
        {
            [return: MarshalAs(UnmanagedType.Currency)]
            get;
            [param: MarshalAs(UnmanagedType.Currency)]
            set;
        }

        string ValorMercadoString
        {
            set;
        }

        decimal ValorMercado
        {
            [return: MarshalAs(UnmanagedType.Currency)]
            get;
            [param: MarshalAs(UnmanagedType.Currency)]
            set;
        }

        Nomina12AccionesOTitulos Clone();
    }
}

/*
 * COM view of the deductions group that merges list operations (Add, AddNew, Get, Count, Clear)
 * with the totals, since IDispatch callers get no generic collection. The totals cross as CURRENCY
 * and can also be set from text through write-only String properties.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Drawing.Design;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INomina11DeduccionesAx
    {
        void Add(Nomina11Deduccion deduccion);

        Nomina11Deduccion AddNew();

        Nomina11Deduccion Get(int index);

        int Count
        {
            get;
        }

        void Clear();

        string TotalExentoString
        {
            set;
        }

        decimal TotalExento
        {
            [return: MarshalAs(UnmanagedType.Currency)]
            get;
            [param: MarshalAs(UnmanagedType.Currency)]
            set;
        }

        /// <summary>
        /// The decimal is also returned as CURRENCY, so the same four-decimal limit applies.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal TotalExentoSum(bool update);

        string TotalGravadoString
        {
            set;
        }

        decimal TotalGravado
        {
            [return: MarshalAs(UnmanagedType.Currency)]
            get;
            [param: MarshalAs(UnmanagedType.Currency)]
            set;
        }

        [return: MarshalAs(UnmanagedType.Currency)]
        decimal TotalGravadoSum(bool update);

        Nomina11Deducciones Clone();
    }
}

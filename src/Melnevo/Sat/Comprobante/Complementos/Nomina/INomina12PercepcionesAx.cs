/*
 * Declares the COM view of the income section: an indexed collection of income lines,
 * JubilacionPensionRetiro and SeparacionIndemnizacion child objects, and five section totals. Each
 * total is a decimal marshaled as CURRENCY with a write-only string setter and a Sum method taking
 * a boolean. Only the retirement, separation and Sueldos totals also carry a Specified flag.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INomina12PercepcionesAx
    {
        void Add(Nomina12Percepcion percepcion);
        Nomina12Percepcion AddNew();
        Nomina12Percepcion Get(int index);
        int Count { get; }
        void Clear();

        Nomina12JubilacionPensionRetiro JubilacionPensionRetiro { get; set; }

        Nomina12SeparacionIndemnizacion SeparacionIndemnizacion { get; set; }

        string TotalExentoString { set; }
        decimal TotalExento { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }
        /// <summary>
        /// As with the other Sum members, the CURRENCY attribute here covers the returned value,
        /// not the boolean argument.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal TotalExentoSum(bool update);

        string TotalGravadoString { set; }
        decimal TotalGravado { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }

        string TotalJubilacionPensionRetiroString { set; }
        decimal TotalJubilacionPensionRetiro { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }
        /// <summary>
        /// Sits among the retirement-total members but pairs with TotalGravado, which has no
        /// Specified flag.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal TotalGravadoSum(bool update);
        bool TotalJubilacionPensionRetiroSpecified { get; set; }
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal TotalJubilacionPensionRetiroSum(bool update);
        
        string TotalSeparacionIndemnizacionString { set; }
        decimal TotalSeparacionIndemnizacion { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }
        bool TotalSeparacionIndemnizacionSpecified { get; set; }
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal TotalSeparacionIndemnizacionSum(bool update);

        string TotalSueldosString { set; }
        decimal TotalSueldos { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }
        bool TotalSueldosSpecified { get; set; }
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal TotalSueldosSum(bool update);

        Nomina12Percepciones Clone();
    }
}

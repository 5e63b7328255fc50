/*
 * Exposes the payroll complement's root object to late-bound COM clients. Through it a caller
 * reaches the nested Emisor, Receptor, Percepciones and Deducciones objects and the incapacity and
 * other-payment lists, sets pay dates and totals, and gets a copy from Clone or a string from
 * Serialize.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Runtime.InteropServices;
    using System;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INomina12Ax
    {
        Nomina12Deducciones Deducciones { get; set; }
        Nomina12Emisor Emisor { get; set; }
        string FechaFinalPago { get; set; }
        string FechaInicialPago { get; set; }
        string FechaPago { get; set; }
        /// <summary>
        /// Get-only, so a client works through the list object returned here and cannot swap in
        /// another.
        /// </summary>
        Nomina12IncapacidadesList Incapacidades { get; }
        string NumDiasPagadosString { set; }
        /// <summary>
        /// Marshaled as COM CURRENCY, a 64-bit integer scaled by 10,000, so the value carries at
        /// most four decimal places.
        /// </summary>
        decimal NumDiasPagados { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }
        Nomina12OtrosPagosList OtrosPagos { get; }
        Nomina12Percepciones Percepciones { get; set; }
        Nomina12Receptor Receptor { get; set; }
        string TipoNomina { get; set; }
        string TotalDeduccionesString { set; }
        decimal TotalDeducciones { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }
        bool TotalDeduccionesSpecified { get; set; }
        string TotalOtrosPagosString { set; }
        decimal TotalOtrosPagos { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }
        bool TotalOtrosPagosSpecified { get; set; }
        string TotalPercepcionesString { set; }
        decimal TotalPercepciones { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }
        bool TotalPercepcionesSpecified { get; set; }
        string Version { get; set; }

        Nomina12 Clone();
        string Serialize();
    }
}

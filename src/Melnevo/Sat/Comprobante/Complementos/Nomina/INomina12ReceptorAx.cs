/*
 * Declares the COM view of the payroll recipient. Identity, bank, job, contract and pay-schedule
 * data are strings, and two salary amounts are CURRENCY-marshaled decimals with string setters.
 * Specified flags accompany several fields, and a get-only list holds the SubContratacion entries.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INomina12ReceptorAx
    {
        /// <summary>
        /// Its name contains ü, so a late-bound caller must pass that exact spelling when looking
        /// the member up by name.
        /// </summary>
        string Antigüedad { get; set; }
        string Banco { get; set; }
        string ClaveEntFed { get; set; }
        string CuentaBancaria { get; set; }
        string Curp { get; set; }
        string Departamento { get; set; }
        string FechaInicioRelLaboral { get; set; }
        bool FechaInicioRelLaboralSpecified { get; set; }

        string NumEmpleado { get; set; }
        string NumSeguridadSocial { get; set; }
        string PeriodicidadPago { get; set; }
        string Puesto { get; set; }
        string RiesgoPuesto { get; set; }

        string SalarioBaseCotAporString { set; }
        decimal SalarioBaseCotApor { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }
        bool SalarioBaseCotAporSpecified { get; set; }

        string SalarioDiarioIntegradoString { set; }
        decimal SalarioDiarioIntegrado { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }
        bool SalarioDiarioIntegradoSpecified { get; set; }

        string Sindicalizado { get; set; }
        bool SindicalizadoSpecified { get; set; }

        /// <summary>
        /// Get-only, so subcontracting entries go into the returned list.
        /// </summary>
        Nomina12SubContratacionesList SubContratacion { get; }

        string TipoContrato { get; set; }
        string TipoJornada { get; set; }
        string TipoRegimen { get; set; }

        Nomina12Receptor Clone();
    }
}

/*
 * IDispatch counterpart of INomina11 for late-bound COM callers. It drops the ShouldSerialize
 * methods, turns the four dates into strings, replaces the settable nested collections with
 * get-only list wrappers, and marshals every decimal as COM CURRENCY. Each of those decimals also
 * has a write-only String property beside it for setting the value from text.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System;
    using System.Drawing.Design;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INomina11Ax
    {
        int Antiguedad
        {
            get;
            set;
        }

        bool AntiguedadSpecified
        {
            get;
            set;
        }

        string Banco
        {
            get;
            set;
        }

        string Clabe
        {
            get;
            set;
        }

        string Curp
        {
            get;
            set;
        }

        Nomina11Deducciones Deducciones
        {
            get;
            set;
        }

        string Departamento
        {
            get;
            set;
        }

        /// <summary>
        /// Dates cross COM as strings, and this contract does not fix their text format.
        /// </summary>
        string FechaFinalPago
        {
            get;
            set;
        }

        string FechaInicialPago
        {
            get;
            set;
        }

        string FechaInicioRelLaboral
        {
            get;
            set;
        }

        bool FechaInicioRelLaboralSpecified
        {
            get;
            set;
        }

        string FechaPago
        {
            get;
            set;
        }

        /// <summary>
        /// This member is get-only, so COM callers change overtime and disability entries through
        /// the returned wrapper instead of replacing the collection.
        /// </summary>
        Nomina11HorasExtrasList HorasExtras
        {
            get;
        }

        Nomina11IncapacidadesList Incapacidades
        {
            get;
        }

        /// <summary>
        /// There is only a setter, so COM callers can assign this value as text but cannot read it
        /// through this member.
        /// </summary>
        string NumDiasPagadosString
        {
            set;
        }

        /// <summary>
        /// CURRENCY is a 64-bit integer scaled by 10,000, so only four decimal places survive. For
        /// example, 7.123456 crosses as 7.1235, and values beyond about ±922 trillion cannot be
        /// converted.
        /// </summary>
        decimal NumDiasPagados
        {
            [return: MarshalAs(UnmanagedType.Currency)]
            get;
            [param: MarshalAs(UnmanagedType.Currency)]
            set;
        }

        string NumEmpleado
        {
            get;
            set;
        }

        string NumSeguridadSocial
        {
            get;
            set;
        }

        Nomina11Percepciones Percepciones
        {
            get;
            set;
        }

        string PeriodicidadPago
        {
            get;
            set;
        }

        string Puesto
        {
            get;
            set;
        }

        string RegistroPatronal
        {
            get;
            set;
        }

        int RiesgoPuesto
        {
            get;
            set;
        }

        bool RiesgoPuestoSpecified
        {
            get;
            set;
        }

        string SalarioBaseCotAporString
        {
            set;
        }

        decimal SalarioBaseCotApor
        {
            [return: MarshalAs(UnmanagedType.Currency)]
            get;
            [param: MarshalAs(UnmanagedType.Currency)]
            set;
        }

        /// <summary>
        /// The Specified flags remain plain bools, so COM callers control optional values directly.
        /// </summary>
        bool SalarioBaseCotAporSpecified
        {
            get;
            set;
        }

        string SalarioDiarioIntegradoString
        {
            set;
        }

        decimal SalarioDiarioIntegrado
        {
            [return: MarshalAs(UnmanagedType.Currency)]
            get;
            [param: MarshalAs(UnmanagedType.Currency)]
            set;
        }

        bool SalarioDiarioIntegradoSpecified
        {
            get;
            set;
        }

        string TipoContrato
        {
            get;
            set;
        }

        string TipoJornada
        {
            get;
            set;
        }

        int TipoRegimen
        {
            get;
            set;
        }

        string Version
        {
            get;
            set;
        }

        /// <summary>
        /// Serialize and Clone mirror the INomina11 members of the same names.
        /// </summary>
        string Serialize();

        Nomina11 Clone();
    }
}

/*
 * Contract for a Nomina11 payroll complement: employee identifiers, pay dates and period, salary
 * figures, and nested perceptions, deductions, overtime and disability entries. Each data property
 * is paired with a ShouldSerialize method; in the pattern XmlSerializer recognises, a false result
 * leaves that member out of the XML. Five value-type members also carry a Specified flag, the
 * other pattern XmlSerializer checks for optional values, because an int, decimal or DateTime
 * always holds a value and cannot mark absence with null. ComVisible(false) hides this interface
 * from COM, and INomina11Ax is its IDispatch counterpart.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System;
    using System.Xml.Serialization;
    using System.Collections.ObjectModel;
    using System.Drawing.Design;
    using Microsoft.Win32;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public interface INomina11
    {
        int Antiguedad
        {
            get;
            set;
        }

        bool ShouldSerializeAntiguedad();

        /// <summary>
        /// Antiguedad is an int, so 0 is both its default and a real value. Under the Specified
        /// pattern a false flag suppresses the member, so code that sets Antiguedad must keep this
        /// flag in step with it.
        /// </summary>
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

        bool ShouldSerializeBanco();

        string Clabe
        {
            get;
            set;
        }

        bool ShouldSerializeClabe();

        string Curp
        {
            get;
            set;
        }

        bool ShouldSerializeCurp();

        Nomina11Deducciones Deducciones
        {
            get;
            set;
        }

        bool ShouldSerializeDeducciones();

        string Departamento
        {
            get;
            set;
        }

        bool ShouldSerializeDepartamento();

        /// <summary>
        /// The pay dates are DateTime here, while INomina11Ax exposes the same names as strings.
        /// </summary>
        DateTime FechaFinalPago
        {
            get;
            set;
        }

        bool ShouldSerializeFechaFinalPago();

        DateTime FechaInicialPago
        {
            get;
            set;
        }

        bool ShouldSerializeFechaInicialPago();

        DateTime FechaInicioRelLaboral
        {
            get;
            set;
        }

        bool ShouldSerializeFechaInicioRelLaboral();

        /// <summary>
        /// FechaInicioRelLaboral is the only one of the four dates with a Specified flag. The other
        /// three rely on their ShouldSerialize methods alone.
        /// </summary>
        bool FechaInicioRelLaboralSpecified
        {
            get;
            set;
        }


        DateTime FechaPago
        {
            get;
            set;
        }

        bool ShouldSerializeFechaPago();

        /// <summary>
        /// The nested lists are ObservableCollection, so changes raise collection-changed
        /// notifications. The setter also allows a whole collection to be swapped in.
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<Nomina11HorasExtra> HorasExtras
        {
            get;
            set;
        }

        bool ShouldSerializeHorasExtras();

        System.Collections.ObjectModel.ObservableCollection<Nomina11Incapacidad> Incapacidades
        {
            get;
            set;
        }

        bool ShouldSerializeIncapacidades();

        /// <summary>
        /// Days paid is a decimal, so a fractional count such as 14.5 fits.
        /// </summary>
        decimal NumDiasPagados
        {
            get;
            set;
        }

        bool ShouldSerializeNumDiasPagados();

        string NumEmpleado
        {
            get;
            set;
        }

        bool ShouldSerializeNumEmpleado();

        string NumSeguridadSocial
        {
            get;
            set;
        }

        bool ShouldSerializeNumSeguridadSocial();

        Nomina11Percepciones Percepciones
        {
            get;
            set;
        }

        bool ShouldSerializePercepciones();

        string PeriodicidadPago
        {
            get;
            set;
        }

        bool ShouldSerializePeriodicidadPago();

        string Puesto
        {
            get;
            set;
        }

        bool ShouldSerializePuesto();

        string RegistroPatronal
        {
            get;
            set;
        }

        bool ShouldSerializeRegistroPatronal();

        int RiesgoPuesto
        {
            get;
            set;
        }

        bool ShouldSerializeRiesgoPuesto();

        bool RiesgoPuestoSpecified
        {
            get;
            set;
        }

        decimal SalarioBaseCotApor
        {
            get;
            set;
        }

        bool ShouldSerializeSalarioBaseCotApor();

        bool SalarioBaseCotAporSpecified
        {
            get;
            set;
        }

        decimal SalarioDiarioIntegrado
        {
            get;
            set;
        }

        bool ShouldSerializeSalarioDiarioIntegrado();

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

        bool ShouldSerializeTipoContrato();

        string TipoJornada
        {
            get;
            set;
        }

        bool ShouldSerializeTipoJornada();

        /// <summary>
        /// TipoRegimen is an int with no Specified flag, so unlike RiesgoPuesto its presence
        /// depends only on ShouldSerializeTipoRegimen.
        /// </summary>
        int TipoRegimen
        {
            get;
            set;
        }

        bool ShouldSerializeTipoRegimen();

        string Version
        {
            get;
            set;
        }

        bool ShouldSerializeVersion();

        /// <summary>
        /// Clone returns the concrete Nomina11 type rather than this interface.
        /// </summary>
        Nomina11 Clone();

        string Serialize();
    }
}

/*
 * Describes a payroll complement as a set of members, each paired with a ShouldSerialize method
 * that lets a serializer decide whether to write it. The decimal totals also carry a Specified
 * flag, because a decimal cannot be null and zero alone cannot mark an absent value. Implementers
 * supply copies through Clone and a string form through Serialize.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System;
    using System.Collections.ObjectModel;

    /// <summary>
    /// Keeps the interface out of COM type export.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal interface INomina12
    {
        Nomina12Deducciones Deducciones
        {
            get;
            set;
        }

        bool ShouldSerializeDeducciones();

        Nomina12Emisor Emisor
        {
            get;
            set;
        }

        bool ShouldSerializeEmisor();

        /// <summary>
        /// The dates are non-nullable DateTime values with no Specified flag, so only their
        /// ShouldSerialize methods decide whether they are written.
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

        DateTime FechaPago
        {
            get;
            set;
        }

        bool ShouldSerializeFechaPago();

        ObservableCollection<Nomina12Incapacidad> Incapacidades
        {
            get;
            set;
        }

        bool ShouldSerializeIncapacidades();

        decimal NumDiasPagados
        {
            get;
            set;
        }

        bool ShouldSerializeNumDiasPagados();

        ObservableCollection<Nomina12OtroPago> OtrosPagos
        {
            get;
            set;
        }

        bool ShouldSerializeOtrosPagos();

        Nomina12Percepciones Percepciones
        {
            get;
            set;
        }

        bool ShouldSerializePercepciones();

        Nomina12Receptor Receptor
        {
            get;
            set;
        }

        bool ShouldSerializeReceptor();

        Nomina12TipoNomina TipoNomina
        {
            get;
            set;
        }

        bool ShouldSerializeTipoNomina();

        decimal TotalDeducciones
        {
            get;
            set;
        }

        /// <summary>
        /// This is the companion flag for TotalDeducciones: under the XSpecified convention that
        /// XmlSerializer reads, the total is left out while this is false.
        /// </summary>
        bool TotalDeduccionesSpecified
        {
            get;
            set;
        }

        bool ShouldSerializeTotalDeducciones();

        decimal TotalOtrosPagos
        {
            get;
            set;
        }

        bool TotalOtrosPagosSpecified
        {
            get;
            set;
        }

        bool ShouldSerializeTotalOtrosPagos();

        decimal TotalPercepciones
        {
            get;
            set;
        }

        bool TotalPercepcionesSpecified
        {
            get;
            set;
        }

        bool ShouldSerializeTotalPercepciones();

        string Version
        {
            get;
            set;
        }

        bool ShouldSerializeVersion();

        /// <summary>
        /// Returns the concrete Nomina12 class rather than the interface, so the copy can be used
        /// where the class type is needed.
        /// </summary>
        Nomina12 Clone();

        string Serialize();
    }
}

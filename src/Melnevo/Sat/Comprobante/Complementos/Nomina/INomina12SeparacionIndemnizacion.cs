/*
 * Describes a severance record as decimal and integer amounts, each paired with a ShouldSerialize
 * method that decides whether it is written. Clone returns the concrete class.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    [System.Runtime.InteropServices.ComVisible(false)]
    internal interface INomina12SeparacionIndemnizacion
    {
        decimal IngresoAcumulable
        {
            get;
            set;
        }

        bool ShouldSerializeIngresoAcumulable();

        bool ShouldSerializeIngresoNoAcumulable();

        decimal IngresoNoAcumulable
        {
            get;
            set;
        }

        /// <summary>
        /// Unlike the other amounts, this is an int, so the years of service are whole numbers.
        /// </summary>
        int NumAñosServicio
        {
            get;
            set;
        }

        bool ShouldSerializeNumAñosServicio();

        decimal TotalPagado
        {
            get;
            set;
        }

        bool ShouldSerializeTotalPagado();

        decimal UltimoSueldoMensOrd
        {
            get;
            set;
        }

        bool ShouldSerializeUltimoSueldoMensOrd();

        Nomina12SeparacionIndemnizacion Clone();
    }
}

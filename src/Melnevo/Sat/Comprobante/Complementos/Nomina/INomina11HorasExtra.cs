/*
 * One overtime entry for Nomina11: days and hours as ints, the amount paid as a decimal, and the
 * hour type as the Nomina11TipoHoras enum.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [ComVisible(false)]
    public interface INomina11HorasExtra
    {
        int Dias
        {
            get;
            set;
        }

        bool ShouldSerializeDias();

        int HorasExtra
        {
            get;
            set;
        }

        bool ShouldSerializeHorasExtra();

        decimal ImportePagado
        {
            get;
            set;
        }

        bool ShouldSerializeImportePagado();

        /// <summary>
        /// Unlike the other three values, TipoHoras has no ShouldSerialize method in this contract.
        /// </summary>
        Nomina11TipoHoras TipoHoras
        {
            get;
            set;
        }

        Nomina11HorasExtra Clone();
    }
}

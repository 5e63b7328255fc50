/*
 * One disability entry for Nomina11: discount and days as decimals and the type as an int code,
 * each with a ShouldSerialize check, plus Clone.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public interface INomina11Incapacidad
    {
        decimal Descuento
        {
            get;
            set;
        }

        bool ShouldSerializeDescuento();

        /// <summary>
        /// Days are a decimal, so a value such as 2.5 fits.
        /// </summary>
        decimal DiasIncapacidad
        {
            get;
            set;
        }

        bool ShouldSerializeDiasIncapacidad();

        int TipoIncapacidad
        {
            get;
            set;
        }

        bool ShouldSerializeTipoIncapacidad();

        Nomina11Incapacidad Clone();
    }
}

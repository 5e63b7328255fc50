/*
 * COM form of one perception, with no ShouldSerialize methods. Both amounts cross as CURRENCY, and
 * each has a write-only String setter alongside it.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Drawing.Design;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INomina11PercepcionAx
    {
        string Clave
        {
            get;
            set;
        }

        string Concepto
        {
            get;
            set;
        }

        string ImporteExentoString
        {
            set;
        }

        decimal ImporteExento
        {
            [return: MarshalAs(UnmanagedType.Currency)]
            get;
            [param: MarshalAs(UnmanagedType.Currency)]
            set;
        }

        string ImporteGravadoString
        {
            set;
        }

        /// <summary>
        /// CURRENCY keeps four decimal places, so 250.123456 arrives as 250.1235, and values past
        /// about ±922 trillion cannot be converted.
        /// </summary>
        decimal ImporteGravado
        {
            [return: MarshalAs(UnmanagedType.Currency)]
            get;
            [param: MarshalAs(UnmanagedType.Currency)]
            set;
        }

        /// <summary>
        /// TipoPercepcion stays a plain string in both forms.
        /// </summary>
        string TipoPercepcion
        {
            get;
            set;
        }

        Nomina11Percepcion Clone();
    }
}

/*
 * IDispatch form of one deduction for COM callers, with no ShouldSerialize methods. The two
 * amounts cross as CURRENCY, and each has a write-only String setter alongside it.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Drawing.Design;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INomina11DeduccionAx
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

        /// <summary>
        /// CURRENCY keeps four decimal places, so 10.123456 passes as 10.1235, and values past
        /// about ±922 trillion cannot be converted.
        /// </summary>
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

        decimal ImporteGravado
        {
            [return: MarshalAs(UnmanagedType.Currency)]
            get;
            [param: MarshalAs(UnmanagedType.Currency)]
            set;
        }

        string TipoDeduccion
        {
            get;
            set;
        }

        Nomina11Deduccion Clone();
    }
}

/*
 * COM dispatch view of one RetencionConcepto, where all three decimals travel as CURRENCY, a
 * four-decimal fixed-point type.
 */
namespace Melnevo.Sat.Comprobante {
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComprobante33RetencionConceptoAx {
        decimal Base { [return: MarshalAs(UnmanagedType.Currency)]get; [param: MarshalAs(UnmanagedType.Currency)]set; }

        /// <summary>
        /// Each decimal has a write-only string setter, so reading a value back always goes through
        /// its decimal property.
        /// </summary>
        string BaseString { set; }

        decimal Importe { [return: MarshalAs(UnmanagedType.Currency)]get; [param: MarshalAs(UnmanagedType.Currency)]set; }

        string ImporteString { set; }

        /// <summary>
        /// The typed Impuesto and TipoFactor are passed as strings through this view.
        /// </summary>
        string Impuesto { get; set; }

        decimal TasaOCuota { [return: MarshalAs(UnmanagedType.Currency)]get; [param: MarshalAs(UnmanagedType.Currency)]set; }

        string TasaOCuotaString { set; }

        string TipoFactor { get; set; }

        Comprobante33RetencionConcepto Clone();
    }
}

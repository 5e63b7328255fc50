/*
 * COM dispatch view of one TrasladoConcepto, where Base and Importe travel as CURRENCY and the
 * typed members are passed as strings.
 */
namespace Melnevo.Sat.Comprobante {
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComprobante33TrasladoConceptoAx {
        decimal Base { [return: MarshalAs(UnmanagedType.Currency)]get; [param: MarshalAs(UnmanagedType.Currency)]set; }

        /// <summary>
        /// Write-only text input for Base, so reading the value back goes through the decimal
        /// property.
        /// </summary>
        string BaseString { set; }

        decimal Importe { [return: MarshalAs(UnmanagedType.Currency)]get; [param: MarshalAs(UnmanagedType.Currency)]set; }

        string ImporteString { set; }

        bool ImporteSpecified { get; set; }

        string Impuesto { get; set; }

        string TasaOCuota { get; set; }

        /// <summary>
        /// This flag is exposed so that COM callers can control whether TasaOCuota is emitted.
        /// </summary>
        bool TasaOCuotaSpecified { get; set; }

        string TipoFactor { get; set; }

        Comprobante33TrasladoConcepto Clone();
    }
}

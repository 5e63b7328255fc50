/*
 * COM dispatch view of one Traslado, where Importe travels as CURRENCY and the typed members are
 * passed as strings.
 */
namespace Melnevo.Sat.Comprobante {
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComprobante33TrasladoAx {
        decimal Importe { [return: MarshalAs(UnmanagedType.Currency)]get; [param: MarshalAs(UnmanagedType.Currency)]set; }

        string ImporteString { set; }

        string Impuesto { get; set; }

        /// <summary>
        /// TasaOCuota is a read-write string with no separate text setter, unlike Importe.
        /// </summary>
        string TasaOCuota { get; set; }

        string TipoFactor { get; set; }

        Comprobante33Traslado Clone();
    }
}

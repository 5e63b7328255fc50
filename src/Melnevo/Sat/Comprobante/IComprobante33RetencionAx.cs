/*
 * COM dispatch view of one Retencion, where Importe travels as CURRENCY and Impuesto as a string.
 */
namespace Melnevo.Sat.Comprobante {
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComprobante33RetencionAx {
        decimal Importe { [return: MarshalAs(UnmanagedType.Currency)]get; [param: MarshalAs(UnmanagedType.Currency)]set; }

        /// <summary>
        /// Write-only text input for Importe.
        /// </summary>
        string ImporteString { set; }

        string Impuesto { get; set; }

        Comprobante33Retencion Clone();
    }
}

/*
 * COM dispatch view of one local retention entry, with its decimals marshaled as CURRENCY, a
 * fixed-point type with four decimal places.
 */
namespace Melnevo.Sat.Comprobante.Complementos.ImpuestosLocales {
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IImpuestosLocales10RetencionLocalAx {
        string ImpLocRetenido { get; set; }

        /// <summary>
        /// Write-only text input for Importe, so reading the value back goes through the decimal
        /// property.
        /// </summary>
        string ImporteString { set; }

        decimal Importe { [return: MarshalAs(UnmanagedType.Currency)]get; [param: MarshalAs(UnmanagedType.Currency)]set; }

        /// <summary>
        /// Write-only text counterpart of TasadeRetencion.
        /// </summary>
        string TasadeRetencionString { set; }

        decimal TasadeRetencion { [return: MarshalAs(UnmanagedType.Currency)]get; [param: MarshalAs(UnmanagedType.Currency)]set; }

        ImpuestosLocales10RetencionLocal Clone();
    }
}

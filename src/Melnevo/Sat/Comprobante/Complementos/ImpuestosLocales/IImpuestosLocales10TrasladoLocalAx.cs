/*
 * COM dispatch view of one local transfer entry, with its decimals marshaled as CURRENCY, a
 * fixed-point type with four decimal places.
 */
namespace Melnevo.Sat.Comprobante.Complementos.ImpuestosLocales {
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IImpuestosLocales10TrasladoLocalAx {
        string ImpLocTrasladado { get; set; }

        /// <summary>
        /// Write-only text input for Importe, so reading the value back goes through the decimal
        /// property.
        /// </summary>
        string ImporteString { set; }

        decimal Importe { [return: MarshalAs(UnmanagedType.Currency)]get; [param: MarshalAs(UnmanagedType.Currency)]set; }

        /// <summary>
        /// Write-only text counterpart of TasaDeTraslado.
        /// </summary>
        string TasaDeTrasladoString { set; }

        decimal TasaDeTraslado { [return: MarshalAs(UnmanagedType.Currency)]get; [param: MarshalAs(UnmanagedType.Currency)]set; }

        ImpuestosLocales10TrasladoLocal Clone();
    }
}

/*
 * COM dispatch view of one Parte line, where decimals travel as CURRENCY and customs information
 * becomes a read-only list wrapper.
 */
namespace Melnevo.Sat.Comprobante {
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComprobante33ParteAx {
        /// <summary>
        /// CURRENCY is a fixed-point type with four decimal places.
        /// </summary>
        decimal Cantidad { [return: MarshalAs(UnmanagedType.Currency)]get; [param: MarshalAs(UnmanagedType.Currency)]set; }

        /// <summary>
        /// Write-only text input for Cantidad, so reading the value back goes through the decimal
        /// property.
        /// </summary>
        string CantidadString { set; }

        string ClaveProdServ { get; set; }

        string Descripcion { get; set; }

        decimal Importe { [return: MarshalAs(UnmanagedType.Currency)]get; [param: MarshalAs(UnmanagedType.Currency)]set; }

        string ImporteString { set; }

        /// <summary>
        /// Both Specified flags are exposed so that COM callers can control whether Importe and
        /// ValorUnitario are emitted.
        /// </summary>
        bool ImporteSpecified { get; set; }

        Comprobante33InformacionAduaneraList InformacionAduanera { get; }

        string NoIdentificacion { get; set; }

        string Unidad { get; set; }

        decimal ValorUnitario { [return: MarshalAs(UnmanagedType.Currency)]get; [param: MarshalAs(UnmanagedType.Currency)]set; }

        string ValorUnitarioString { set; }

        bool ValorUnitarioSpecified { get; set; }

        Comprobante33Parte Clone();
    }
}

/*
 * Dispatch-only COM view of a local-taxes complement, with list wrappers for its retention and
 * transfer entries, currency totals, a version string, a Clone that returns a typed copy and a
 * Serialize that returns text.
 */
namespace Melnevo.Sat.Comprobante.Complementos.ImpuestosLocales {
    using System;
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IImpuestosLocales10Ax {
        ImpuestosLocales10RetencionesLocalesList RetencionesLocales { get; }

        ImpuestosLocales10TrasladosLocalesList TrasladosLocales { get; }

        /// <summary>
        /// This setter is write-only and takes text, so reading the total back goes through
        /// TotalDeRetenciones.
        /// </summary>
        string TotalDeRetencionesString { set; }

        /// <summary>
        /// The decimal crosses to COM as CURRENCY, a fixed-point type with four decimal places.
        /// </summary>
        decimal TotalDeRetenciones { [return: MarshalAs(UnmanagedType.Currency)]get; [param: MarshalAs(UnmanagedType.Currency)]set; }

        string TotalDeTrasladosString { set; }

        decimal TotalDeTraslados { [return: MarshalAs(UnmanagedType.Currency)]get; [param: MarshalAs(UnmanagedType.Currency)]set; }

        string Version { get; set; }

        ImpuestosLocales10 Clone();

        string Serialize();
    }
}

/*
 * COM dispatch view of Ine10, where the entity collection becomes a list wrapper and the typed
 * TipoComite and TipoProceso values are passed as strings.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Ine {
    using System;
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IIne10Ax {
        Ine10EntidadList Entidad { get; }

        int IdContabilidad { get; set; }

        /// <summary>
        /// This flag is kept alongside IdContabilidad so that COM callers can control whether it is
        /// emitted.
        /// </summary>
        bool IdContabilidadSpecified { get; set; }

        string TipoComite { get; set; }

        bool TipoComiteSpecified { get; set; }

        string TipoProceso { get; set; }

        string Version { get; set; }

        Ine10 Clone();

        string Serialize();
    }
}

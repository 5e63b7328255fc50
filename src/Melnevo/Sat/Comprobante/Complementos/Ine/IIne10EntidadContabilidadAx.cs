/*
 * COM dispatch view of one Ine10 accounting entry, exposing its integer and a typed Clone.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Ine {
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IIne10EntidadContabilidadAx {
        int IdContabilidad { get; set; }

        Ine10EntidadContabilidad Clone();
    }
}

/*
 * COM dispatch view of one Ine11 accounting entry, exposing its integer and a typed Clone.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Ine {
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IIne11EntidadContabilidadAx {
        int IdContabilidad { get; set; }

        Ine11EntidadContabilidad Clone();
    }
}

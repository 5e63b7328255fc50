namespace Melnevo.Sat.Comprobante.Complementos.Ine {
    using Melnevo.Common;

    public interface IIne11EntidadContabilidadAx {
        int IdContabilidad { get; set; }

        Ine11EntidadContabilidad Clone();
    }
}

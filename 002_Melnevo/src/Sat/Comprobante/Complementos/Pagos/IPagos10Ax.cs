namespace Melnevo.Sat.Comprobante.Complementos.Pagos
{
    public interface IPagos10Ax
    {
        Pagos10PagoList Pago { get; }

        string Version { get; set; }

        string Serialize();

        Pagos10 Clone();
    }
}

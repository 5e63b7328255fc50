namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Convierte un OtroPago a su Xml y de vuelta
    /// </summary>
    [ComVisible(false)]
    internal static class Nomina12Manager
    {
        internal static string ConvertToString(Nomina12OtroPago otroPago) => otroPago.Serializar();

        internal static Nomina12OtroPago ConvertToClass(string xml) => Extensions.Deserialize<Nomina12OtroPago>(xml);
    }
}

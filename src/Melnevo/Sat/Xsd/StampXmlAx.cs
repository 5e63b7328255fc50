using System.Runtime.InteropServices;

namespace Melnevo.Sat.Xsd
{
    /// <summary>
    /// Tipo del ensamblado que guarda los esquemas Xsd del SAT como recursos (Sat.Xsd/archivo.xsd)
    /// </summary>
    [ComVisible(false)]
    internal static class StampXmlAx
    {
    }
}

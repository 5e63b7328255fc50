using System.Runtime.InteropServices;

namespace Melnevo.Sat.Comprobante
{
    [ComVisible(false)]
    internal static class ConvertString
    {
        internal static decimal ToDecimal(string value) => XmlDecimal.FromXml(value);
    }
}

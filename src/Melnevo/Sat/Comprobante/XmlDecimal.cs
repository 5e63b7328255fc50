using System.Globalization;
using System.Runtime.InteropServices;

namespace Melnevo.Sat.Comprobante
{
    [ComVisible(false)]
    internal static class XmlDecimal
    {
        /// <summary>
        /// Lee un importe escrito como en el Xml (punto decimal, sin separador de miles)
        /// </summary>
        internal static decimal FromXml(string value) => decimal.Parse(value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
    }
}

using System.Runtime.InteropServices;
using System.Xml;

namespace Melnevo.Sat.Comprobante
{
    [ComVisible(false)]
    internal static class CfdiDocument
    {
        internal static string SerializeXml(XmlElement element) => element.OuterXml;
    }
}

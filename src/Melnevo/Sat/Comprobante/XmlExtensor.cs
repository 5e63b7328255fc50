using System.Runtime.InteropServices;

namespace Melnevo.Sat.Comprobante
{
    [ComVisible(false)]
    internal static class XmlExtensor
    {
        internal static T Clone<T>(T value) => SystemUtils.DeepCopyXml(value);
    }
}

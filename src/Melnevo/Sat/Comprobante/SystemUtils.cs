using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Melnevo.Sat.Comprobante
{
    [ComVisible(false)]
    internal static class SystemUtils
    {
        internal static bool AreEqual<T>(T a, T b) => EqualityComparer<T>.Default.Equals(a, b);

        /// <summary>
        /// Copia profunda por medio de su Xml
        /// </summary>
        internal static T DeepCopyXml<T>(T value) => Extensions.Deserialize<T>(value.Serializar());
    }
}

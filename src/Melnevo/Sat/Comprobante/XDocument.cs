using System.Runtime.InteropServices;
using System.Xml;

namespace Melnevo.Sat.Comprobante
{
    /// <summary>
    /// Documento con el que se crean los nodos Xml que se agregan a las listas del modelo
    /// </summary>
    [ComVisible(false)]
    internal static class XDocument
    {
        internal static readonly XmlDocument Data = new XmlDocument();
    }
}

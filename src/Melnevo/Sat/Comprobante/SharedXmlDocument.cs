using System.Runtime.InteropServices;
using System.Xml;

namespace Melnevo.Sat.Comprobante
{
    /// <summary>
    /// Documento con el que se crean los nodos Xml que se agregan a las listas del modelo
    /// </summary>
    [ComVisible(false)]
    internal static class SharedXmlDocument
    {
        internal static readonly XmlDocument Instance = new XmlDocument();
    }
}

/*
 * COM dispatch list of XML elements, which Item and Get return as strings.
 */
namespace Melnevo.Sat.Comprobante {
    using System.Runtime.InteropServices;
    using System.Xml;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IXmlElementList {
        string[] Item { get; }

        bool Any { get; }

        void Add(string xmlElement);

        /// <summary>
        /// This overload takes an XmlElement, so .NET callers can pass a DOM node instead of a
        /// string.
        /// </summary>
        void Add(XmlElement xmlElement);

        string Get(int index);

        int Count { get; }

        void Clear();
    }
}

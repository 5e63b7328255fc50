using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;

namespace Melnevo.Sat.Comprobante
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class XmlElementList : IXmlElementList
    {
        /// <summary>
        /// Internal List used in this collection.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected readonly ObservableCollection<XmlElement> List;

        /// <summary>
        /// Constructor that references an existing collection of elements.
        /// </summary>
        /// <param name="list">ObservableCollection of Elements to reference.</param>
        protected XmlElementList(ref ObservableCollection<XmlElement> list)
        {
            List = list;
        }

        public string[] Item
        {
            get { return List.Select(c => c.OuterXml).ToArray(); }
        }

        /// <summary>
        /// Indica si esta colección contiene elementos.
        /// </summary>
        public virtual bool Any { get { return List.Any(); } }
        /// <summary>
        /// Agrega un nodo Xml a la lista
        /// </summary>
        /// <param name="xmlElement">string El código Xml formado a añadir</param>
        void IXmlElementList.Add(string xmlElement)
        {
            using (var reader = XmlReader.Create(new StringReader(xmlElement), new XmlReaderSettings { IgnoreWhitespace = true }))
            {
                reader.MoveToContent();
                Add((XmlElement)SharedXmlDocument.Instance.ReadNode(reader));
            }
        }
        public void Add(XmlElement xmlElement)
        {
            List.Add(xmlElement);
        }

        /// <summary>
        /// Obtiene el Xml del elemento en el índice indicado.
        /// </summary>
        /// <returns>El Xml del elemento en esa posición</returns>
        public string Get(int index)
        {
            return List[index].OuterXml;
        }


        /// <summary>
        /// Número de ítems contenidos en esta colección.
        /// </summary>
        public virtual int Count
        {
            get { return List.Count; }
        }

        public void Clear()
        {
            List.Clear();
        }
    }
}

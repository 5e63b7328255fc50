using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante
{
    /// <summary>
    /// Lista de un complemento sobre los nodos Xml de Complemento: sólo ve los nodos con el elemento raíz
    /// (XmlRoot) de T y los lee o escribe como T
    /// </summary>
    [ComVisible(false)]
    public abstract class ComplementoList<T> : XmlElementList where T : new()
    {
        private static readonly XmlRootAttribute Root = typeof(T).GetCustomAttribute<XmlRootAttribute>();

        private readonly XmlSerializerNamespaces _namespaces = new XmlSerializerNamespaces();

        protected ComplementoList(ref ObservableCollection<XmlElement> list, string prefix) : base(ref list)
        {
            _namespaces.Add(prefix, Root.Namespace);
        }

        private XmlElement[] Elements => List.Where(e => e.LocalName == Root.ElementName && e.NamespaceURI == Root.Namespace && Incluye(e)).ToArray();

        /// <summary>
        /// Si el nodo es de esta lista, cuando otra versión del complemento tiene el mismo elemento raíz
        /// </summary>
        protected virtual bool Incluye(XmlElement element) => true;

        public override bool Any => Elements.Any();

        public override int Count => Elements.Length;

        protected T[] Items => Elements.Select(e => Extensions.Deserialize<T>(e.OuterXml)).ToArray();

        public void Add(T item)
        {
            var document = new XmlDocument();
            document.LoadXml(item.Serializar(_namespaces));
            Add(document.DocumentElement);
        }

        /// <summary>
        /// Quita de Complemento sólo los nodos de esta lista
        /// </summary>
        public new void Clear()
        {
            foreach (var element in Elements)
            {
                List.Remove(element);
            }
        }

        /// <summary>
        /// El primer complemento de la lista o, si no hay, uno nuevo (que se agrega con Add)
        /// </summary>
        public T FirstOrNew() => Items.DefaultIfEmpty(new T()).First();
    }
}

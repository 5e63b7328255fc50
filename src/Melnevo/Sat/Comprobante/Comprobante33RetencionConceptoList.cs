using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;

namespace Melnevo.Sat.Comprobante
{
    /// <summary>
    /// Clase que provee los métodos necesarios para acceder a componentes COM
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public sealed class Comprobante33RetencionConceptoList : IComprobante33RetencionConceptoList
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private readonly ObservableCollection<Comprobante33RetencionConcepto> _list;

        public Comprobante33RetencionConceptoList(ref ObservableCollection<Comprobante33RetencionConcepto> list)
        {
            _list = list;
        }

        /// <summary>
        /// Obtiene la lista de <see cref="Comprobante33RetencionConcepto">ComprobanteRetencionConcepto</see>
        /// </summary>
        Comprobante33RetencionConcepto[] IComprobante33RetencionConceptoList.Item => _list.ToArray();

        /// <summary>
        /// Agrega un elemento
        /// </summary>
        void IComprobante33RetencionConceptoList.Add(Comprobante33RetencionConcepto item) => _list.Add(item);

        /// <summary>
        /// Agrega un nuevo elemento vacío y devuelve el elemento recién creado
        /// </summary>
        Comprobante33RetencionConcepto IComprobante33RetencionConceptoList.AddNew()
        {
            _list.Add(new Comprobante33RetencionConcepto());
            return _list.Last();
        }

        /// <summary>
        /// Obtiene un elemento de la lista
        /// </summary>
        Comprobante33RetencionConcepto IComprobante33RetencionConceptoList.Get(int index) => _list[index];

        /// <summary>
        /// Obtiene el número de elementos de la lista
        /// </summary>
        int IComprobante33RetencionConceptoList.Count => _list.Count;

        /// <summary>
        /// Elimina todos los elementos de la lista
        /// </summary>
        void IComprobante33RetencionConceptoList.Clear() => _list.Clear();
    }
}

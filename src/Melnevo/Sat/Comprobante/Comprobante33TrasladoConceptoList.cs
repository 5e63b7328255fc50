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
    public sealed class Comprobante33TrasladoConceptoList : IComprobante33TrasladoConceptoList
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private readonly ObservableCollection<Comprobante33TrasladoConcepto> _list;

        public Comprobante33TrasladoConceptoList(ref ObservableCollection<Comprobante33TrasladoConcepto> list)
        {
            _list = list;
        }

        /// <summary>
        /// Obtiene la lista de <see cref="Comprobante33TrasladoConcepto">ComprobanteTrasladoConcepto</see>
        /// </summary>
        Comprobante33TrasladoConcepto[] IComprobante33TrasladoConceptoList.Item => _list.ToArray();

        /// <summary>
        /// Agrega un elemento
        /// </summary>
        void IComprobante33TrasladoConceptoList.Add(Comprobante33TrasladoConcepto item) => _list.Add(item);

        /// <summary>
        /// Agrega un nuevo elemento vacío y devuelve el elemento recién creado
        /// </summary>
        Comprobante33TrasladoConcepto IComprobante33TrasladoConceptoList.AddNew()
        {
            _list.Add(new Comprobante33TrasladoConcepto());
            return _list.Last();
        }

        /// <summary>
        /// Obtiene un elemento de la lista
        /// </summary>
        Comprobante33TrasladoConcepto IComprobante33TrasladoConceptoList.Get(int index) => _list[index];

        /// <summary>
        /// Obtiene el número de elementos de la lista
        /// </summary>
        int IComprobante33TrasladoConceptoList.Count => _list.Count;

        /// <summary>
        /// Elimina todos los elementos de la lista
        /// </summary>
        void IComprobante33TrasladoConceptoList.Clear() => _list.Clear();
    }
}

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
    public sealed class Comprobante33RetencionList : IComprobante33RetencionList
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private readonly ObservableCollection<Comprobante33Retencion> _list;

        public Comprobante33RetencionList(ref ObservableCollection<Comprobante33Retencion> list)
        {
            _list = list;
        }

        /// <summary>
        /// Obtiene la lista de <see cref="Comprobante33Retencion">ComprobanteRetencion</see>
        /// </summary>
        Comprobante33Retencion[] IComprobante33RetencionList.Item => _list.ToArray();

        /// <summary>
        /// Agrega un elemento
        /// </summary>
        void IComprobante33RetencionList.Add(Comprobante33Retencion item) => _list.Add(item);

        /// <summary>
        /// Agrega un nuevo elemento vacío y devuelve el elemento recién creado
        /// </summary>
        Comprobante33Retencion IComprobante33RetencionList.AddNew()
        {
            _list.Add(new Comprobante33Retencion());
            return _list.Last();
        }

        /// <summary>
        /// Obtiene un elemento de la lista
        /// </summary>
        Comprobante33Retencion IComprobante33RetencionList.Get(int index) => _list[index];

        /// <summary>
        /// Obtiene el número de elementos de la lista
        /// </summary>
        int IComprobante33RetencionList.Count => _list.Count;

        /// <summary>
        /// Elimina todos los elementos de la lista
        /// </summary>
        void IComprobante33RetencionList.Clear() => _list.Clear();
    }
}

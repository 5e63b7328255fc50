using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;

namespace Melnevo.Sat.Comprobante
{
    /// <summary>
    /// Base de las listas COM del modelo: Item, Add, AddNew, Get, Count y Clear sobre la colección del nodo
    /// </summary>
    [ComVisible(false)]
    public abstract class ModelList<T> where T : new()
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private readonly ObservableCollection<T> _list;

        protected ModelList(ref ObservableCollection<T> list)
        {
            _list = list;
        }

        public T[] Item => _list.ToArray();

        public void Add(T item) => _list.Add(item);

        public T AddNew()
        {
            _list.Add(new T());
            return _list.Last();
        }

        public T Get(int index) => _list[index];

        public int Count => _list.Count;

        public void Clear() => _list.Clear();
    }
}

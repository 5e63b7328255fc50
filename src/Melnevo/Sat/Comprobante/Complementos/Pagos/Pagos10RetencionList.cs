/*
 * Exposes a retention collection to COM callers through explicitly implemented interface members.
 * Every member reads or changes the ObservableCollection handed to the constructor, so edits land
 * in the owner's collection and raise its change events.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante.Complementos.Pagos
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public sealed class Pagos10RetencionList : IPagos10RetencionList
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private readonly ObservableCollection<Pagos10Retencion> _list;

        public Pagos10RetencionList(ref ObservableCollection<Pagos10Retencion> list) =>
            _list = list;

        /// <summary>
        /// Returns a new array copy, so writing into it leaves the collection unchanged.
        /// </summary>
        Pagos10Retencion[] IPagos10RetencionList.Item => _list.ToArray();

        void IPagos10RetencionList.Add(Pagos10Retencion item) => _list.Add(item);

        Pagos10Retencion IPagos10RetencionList.AddNew()
        {
            _list.Add(new Pagos10Retencion());
            // Add appends at the end, so Last is the item just created.
            return _list.Last();
        }

        Pagos10Retencion IPagos10RetencionList.Get(int index) => _list[index];

        int IPagos10RetencionList.Count => _list.Count;

        void IPagos10RetencionList.Clear() => _list.Clear();
    }
}

/*
 * Gives COM clients a view over a transfer collection, with every explicit interface member
 * working on the ObservableCollection passed to the constructor. Additions and clears therefore
 * reach that shared instance and fire its notifications.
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
    public sealed class Pagos10TrasladoList : IPagos10TrasladoList
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private readonly ObservableCollection<Pagos10Traslado> _traslado;

        /// <summary>
        /// Only the current reference is kept; reassigning the caller's variable afterwards is not
        /// seen here.
        /// </summary>
        public Pagos10TrasladoList(ref ObservableCollection<Pagos10Traslado> traslado) =>
            _traslado = traslado;

        Pagos10Traslado[] IPagos10TrasladoList.Item => _traslado.ToArray();

        void IPagos10TrasladoList.Add(Pagos10Traslado item) => _traslado.Add(item);

        Pagos10Traslado IPagos10TrasladoList.AddNew()
        {
            _traslado.Add(new Pagos10Traslado());
            // The new element sits at the end after Add, so Last returns it.
            return _traslado.Last();
        }

        /// <summary>
        /// An index outside 0 to Count minus 1 throws ArgumentOutOfRangeException.
        /// </summary>
        Pagos10Traslado IPagos10TrasladoList.Get(int index) => _traslado[index];

        int IPagos10TrasladoList.Count => _traslado.Count;

        void IPagos10TrasladoList.Clear() => _traslado.Clear();
    }
}

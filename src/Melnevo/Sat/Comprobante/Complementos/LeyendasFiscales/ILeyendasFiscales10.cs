/*
 * Contract for a fiscal-legends complement: a Version, an observable collection of Leyenda items,
 * ShouldSerialize checks that decide which members get written, and Serialize, which returns the
 * result as text.
 */
namespace Melnevo.Sat.Comprobante.Complementos.LeyendasFiscales
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public interface ILeyendasFiscales10
    {
        System.Collections.ObjectModel.ObservableCollection<LeyendasFiscales10Leyenda> Leyenda
        {
            get;
            set;
        }

        bool ShouldSerializeLeyenda();

        string Version
        {
            get;
            set;
        }

        bool ShouldSerializeVersion();

        string Serialize();
    }
}

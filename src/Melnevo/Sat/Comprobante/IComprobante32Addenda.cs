/*
 * Contract for an addenda section held as raw XmlElement nodes, with a serialization gate and a
 * copy method.
 */
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using System.Xml;

namespace Melnevo.Sat.Comprobante {
    [ComVisible(false)]
    public interface IComprobante32Addenda {
        ObservableCollection<XmlElement> Addenda { get; set; }

        bool ShouldSerializeAddenda();

        Comprobante32Addenda Clone();
    }
}

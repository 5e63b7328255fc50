/*
 * Declares the .NET contract for the complement section. It holds raw XmlElement nodes plus typed,
 * get-only lists for ImpuestosLocales10, Ine10, Ine11, LeyendasFiscales10, Nomina11, Nomina12 and
 * TimbreFiscalDigital.
 */
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using System.Xml;
using Melnevo.Sat.Comprobante.Complementos.ImpuestosLocales;
using Melnevo.Sat.Comprobante.Complementos.Ine;
using Melnevo.Sat.Comprobante.Complementos.LeyendasFiscales;
using Melnevo.Sat.Comprobante.Complementos.Nomina;
using Melnevo.Sat.Comprobante.Complementos.TimbreFiscalDigital;

namespace Melnevo.Sat.Comprobante {
    [ComVisible(false)]
    public interface IComprobante32Complemento {
        /// <summary>
        /// Only the raw Complemento collection has a setter and a ShouldSerialize gate; the typed
        /// lists are get-only.
        /// </summary>
        ObservableCollection<XmlElement> Complemento { get; set; }

        bool ShouldSerializeComplemento();

        ImpuestosLocales10List ImpuestosLocales10 { get; }

        Ine10List Ine10 { get; }

        Ine11List Ine11 { get; }

        LeyendasFiscales10List LeyendasFiscales10 { get; }

        Nomina11List Nomina11 { get; }

        Nomina12List Nomina12 { get; }

        TimbreFiscalDigital10List TimbreFiscalDigital { get; }

        Comprobante32Complemento Clone();
    }
}

/*
 * COM-visible counterpart of the complement contract. It offers raw complements as strings in a
 * get-only list, next to the same typed lists for TimbreFiscalDigital, LeyendasFiscales10,
 * ImpuestosLocales10, Nomina11, Nomina12, Ine10 and Ine11.
 */
using System.Runtime.InteropServices;
using Melnevo.Sat.Comprobante.Complementos.ImpuestosLocales;
using Melnevo.Sat.Comprobante.Complementos.Ine;
using Melnevo.Sat.Comprobante.Complementos.LeyendasFiscales;
using Melnevo.Sat.Comprobante.Complementos.Nomina;
using Melnevo.Sat.Comprobante.Complementos.TimbreFiscalDigital;

namespace Melnevo.Sat.Comprobante {
    #region Interfaces de Comprobante32Complemento

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComprobante32ComplementoList {
        string[] Item { get; }

        string[] Complementos();

        /// <summary>
        /// Complements arrive as strings, so each call hands over the text of one complement.
        /// </summary>
        void Add(string complementoString);

        string Get(int index);

        int Count { get; }

        void Clear();
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComprobante32ComplementoAx {
        Comprobante32ComplementoList Complemento { get; }

        /// <summary>
        /// The typed lists are the same types the .NET interface exposes, so both sides reach them
        /// through get-only properties.
        /// </summary>
        TimbreFiscalDigital10List TimbreFiscalDigital { get; }

        LeyendasFiscales10List LeyendasFiscales10 { get; }

        ImpuestosLocales10List ImpuestosLocales10 { get; }

        Nomina11List Nomina11 { get; }

        Nomina12List Nomina12 { get; }

        Ine10List Ine10 { get; }

        Ine11List Ine11 { get; }

        Comprobante32Complemento Clone();
    }

    #endregion
}

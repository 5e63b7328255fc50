/*
 * Gives COM clients the addenda as plain strings held in a get-only list, instead of the
 * XmlElement nodes used on the .NET side.
 */
using System.Runtime.InteropServices;

namespace Melnevo.Sat.Comprobante {
    #region Interfaces de Comprobante32Addenda

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComprobante32AddendaList {
        string[] Item { get; }

        string[] Addendas();

        /// <summary>
        /// Add takes each addenda as a single string.
        /// </summary>
        void Add(string addendaString);

        string Get(int index);

        int Count { get; }

        void Clear();
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComprobante32AddendaAx {
        Comprobante32AddendaList Addenda { get; }

        Comprobante32Addenda Clone();
    }

    #endregion
}

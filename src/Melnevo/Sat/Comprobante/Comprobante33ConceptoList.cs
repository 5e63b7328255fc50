/*
 * Gives COM callers list operations over an owner's concept collection. Every read and write goes
 * straight to that shared ObservableCollection instance, so changes made here are changes to the
 * owner's data.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Melnevo.Sat.Comprobante;

namespace Melnevo.Sat.Comprobante
{
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)] // Informa a COM que no debería crear una interfaz de clase para la clase.
    public sealed class Comprobante33ConceptoList : IComprobante33ConceptoList
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
        private readonly ObservableCollection<Comprobante33Concepto> list;

        public Comprobante33ConceptoList (ref ObservableCollection<Comprobante33Concepto> list)
        {
            this.list = list;
        }        

        /// <summary>
        /// Returns a new array; resizing or replacing array entries does not affect the collection.
        /// </summary>
        Comprobante33Concepto[] IComprobante33ConceptoList.Item => list.ToArray();

        void IComprobante33ConceptoList.Add (Comprobante33Concepto concepto)
        {
            list.Add (concepto);
        }


        /// <summary>
        /// New entries come from Comprobante33Concepto.CreateInstance rather than the constructor.
        /// The appended object is returned so the caller can fill it in place.
        /// </summary>
        Comprobante33Concepto IComprobante33ConceptoList.AddNew()
        {            
            list.Add (Comprobante33Concepto.CreateInstance());
            return list.Last();
        }

        /// <summary>
        /// An index outside 0 to Count - 1 throws ArgumentOutOfRangeException.
        /// </summary>
        Comprobante33Concepto IComprobante33ConceptoList.Get (int index)
        {
            return list[index];
        }

        int IComprobante33ConceptoList.Count => list.Count;

        void IComprobante33ConceptoList.Clear()
        {
            list.Clear();
        }
    }
}

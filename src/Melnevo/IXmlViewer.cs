/*
 * Loads XML from a file, a string or bytes for display to COM clients. HasXml reports whether
 * anything was loaded.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Melnevo
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IXmlViewer
	{
		string Text { get; set; }
		string FileName { get; set; }
		void OpenFile(string file);
		void XmlString(string xmlString);
		/// <summary>
		/// The XML bytes are passed by reference.
		/// </summary>
		void XmlBytes(ref byte[] xmlBytes);
		bool HasXml { get; }
		DialogResult ShowDialog();
		void Show();
	}
}

/*
 * Displays text for COM clients. Content is set with String, and ShowDialog returns a Windows
 * Forms DialogResult.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Melnevo
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface ITxtViewer
	{
		string Text { get; set; }
		void String(string xmlString);
		DialogResult ShowDialog();
		void Show();
		void Dispose();
	}
}

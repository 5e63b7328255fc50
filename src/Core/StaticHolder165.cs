using System.Drawing;
using System.Windows.Forms;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class StaticHolder165
	{
		internal static void owh(Control control, Color color) => control.BackColor = color;
	}
}

using System.Drawing;
using System.Windows.Forms;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class Holder160
	{
		internal static void lsp(DataGridViewCellStyle style, Color color) => style.BackColor = color;
	}
}

using System.Drawing;
using System.Windows.Forms;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class Holder2122
	{
		internal static void lwv(DataGridViewCellStyle style, Color color) => style.BackColor = color;
	}
}

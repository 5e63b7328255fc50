using System.Drawing;
using System.Windows.Forms;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class Holder39
	{
		internal static void ldl(DataGridViewCellStyle style, Color color) => style.ForeColor = color;
	}
}

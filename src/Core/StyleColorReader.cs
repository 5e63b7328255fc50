using System.Drawing;
using System.Windows.Forms;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class StyleColorReader
	{
		internal static Color ncd(DataGridViewCellStyle style) => style.BackColor;
	}
}

using System.Windows.Forms;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class Holder108
	{
		internal static DataGridViewCellStyle lol(DataGridView grid) => grid.RowsDefaultCellStyle;
	}
}

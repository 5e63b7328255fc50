using System.Windows.Forms;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class GridDefaultStyleProvider
	{
		internal static DataGridViewCellStyle mrt(DataGridView grid) => grid.AlternatingRowsDefaultCellStyle;
	}
}

using System.Windows.Forms;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class InstanceHolder2492
	{
		internal static void sbp(DataGridView grid) => grid.SelectAll();
	}
}

using System.Windows.Forms;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class InstanceHolder2602
	{
		internal static void scu(DataGridView grid) => grid.AutoResizeColumns();
	}
}

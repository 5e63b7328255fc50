using System.Windows.Forms;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class InstanceHolder268
	{
		internal static void sdk(DataGridViewColumn column, bool visible) => column.Visible = visible;
	}
}

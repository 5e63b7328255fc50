using System.Windows.Forms;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class StaticHolder054
	{
		internal static void oio(ToolStripItem item, bool enabled) => item.Enabled = enabled;
	}
}

using System.Windows.Forms;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class StaticHolder057
	{
		internal static void ois(ComboBox combo, bool formattingEnabled) => combo.FormattingEnabled = formattingEnabled;
	}
}

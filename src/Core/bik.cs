using System.ComponentModel;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class bik
	{
		// Si el componente esta en el diseñador.
		internal static bool ndu(Component component) => component.Site != null && component.Site.DesignMode;
	}
}

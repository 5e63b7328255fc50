using System.ComponentModel;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class DesignTime
	{
		// Si el componente esta en el diseñador.
		internal static bool IsDesigning(Component component) => component.Site != null && component.Site.DesignMode;
	}
}

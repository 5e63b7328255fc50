using System;
using System.Runtime.InteropServices;

namespace Melnevo.Sat.DescargaCfdi
{
	[ComVisible(false)]
	internal static class Portal
	{
		/// <summary>
		/// La dirección de una página del portal.
		/// </summary>
		internal static Uri GetUri(string pagina)
		{
			return new Uri(new Uri(Constantes.UrlPortal), pagina);
		}
	}
}

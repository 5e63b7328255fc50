namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class Strings
	{
		internal static string Xml => "No existe el nodo Comprobante";
	}
}

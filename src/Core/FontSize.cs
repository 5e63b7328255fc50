namespace Core
{
	/// <summary>
	/// Tamaño en puntos de la letra de los encabezados de columna.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class FontSize
	{
		internal const float EncabezadosDeColumna = 9F;
	}
}

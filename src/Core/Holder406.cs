namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class Holder406
	{
		internal static string Get(Melnevo.WelraZo.Filtro.Columna columna) => columna.StringValue;
	}
}

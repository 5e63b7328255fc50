namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class Holder422
	{
		internal static System.DateTime Get(Melnevo.WelraZo.Filtro.Columna columna) => columna.DateTimeInicial;
	}
}

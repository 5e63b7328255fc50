namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class StaticHolder281
	{
		internal static System.DateTime Get(Melnevo.WelraZo.Filtro.Columna columna) => columna.DateTimeFinal;
	}
}

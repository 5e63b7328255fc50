namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class StaticHolder236
	{
		internal static NHibernate.Criterion.MatchMode Get(Melnevo.WelraZo.Filtro.Columna columna) => columna.StringMatchMode;
	}
}

namespace Melnevo
{
	/// <summary>
	/// Patrones de validacion
	/// </summary>
	internal static class Patron
	{
		/// <summary>
		/// RFC de persona moral (3 letras) o fisica (4 letras), fecha y homoclave
		/// </summary>
		internal const string Rfc = "^[A-Z&Ñ]{3,4}[0-9]{2}(0[1-9]|1[012])(0[1-9]|[12][0-9]|3[01])[A-Z0-9]{2}[0-9A]$";
	}
}

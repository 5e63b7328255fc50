/*
 * Stand-in for the loader of the library's hidden strings. Their data is not in the repository and
 * stays hidden: each call answers a placeholder made from its number alone, the number as text.
 */
namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class SecondaryResourceLoader
	{
		internal static string GetString(int index) => index.ToString(System.Globalization.CultureInfo.InvariantCulture);

		internal static string eyc(int index) => index.ToString(System.Globalization.CultureInfo.InvariantCulture);
	}
}

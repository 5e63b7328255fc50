/*
 * Stand-in for the loader of the library's hidden strings. Their data is not in the repository and
 * stays hidden: each call answers a placeholder made from its number, the number as text followed by
 * a short part that the repository does not hold (from this build's module version id), the same for
 * every run of one build, so that no key check can be passed with a value read from the repository.
 */
namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class SecondaryResourceLoader
	{
		private static readonly string Build = typeof(SecondaryResourceLoader).Module.ModuleVersionId.ToString("N").Substring(0, 6);

		internal static string GetString(int index) => index.ToString(System.Globalization.CultureInfo.InvariantCulture) + "-" + Build;

		internal static string eyc(int index) => GetString(index);
	}
}

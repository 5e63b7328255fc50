namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class StringEncoder
	{
		internal static string kcx(string value) => value.ToUpperInvariant();

		internal static string Encode(string value) => kcx(value);
	}
}

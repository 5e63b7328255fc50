namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class EnumeratorCurrent
	{
		internal static string Get(ref System.Collections.Generic.List<string>.Enumerator enumerator) => enumerator.Current;
	}
}

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class Enumerators
	{
		internal static System.Collections.Generic.List<string>.Enumerator GetEnumerator(System.Collections.Generic.List<string> list) => list.GetEnumerator();
	}
}

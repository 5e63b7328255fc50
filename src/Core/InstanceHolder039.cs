namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class InstanceHolder039
	{
		internal static bool MoveNext(ref System.Collections.Generic.List<string>.Enumerator enumerator) => enumerator.MoveNext();
	}
}

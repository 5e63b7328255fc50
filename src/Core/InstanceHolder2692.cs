namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class InstanceHolder2692
	{
		internal static void Add(System.Collections.Generic.List<string> list, string item) => list.Add(item);
	}
}

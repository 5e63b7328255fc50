namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class ListFactory
	{
		internal static System.Collections.Generic.List<string> Create() => new System.Collections.Generic.List<string>();
	}
}

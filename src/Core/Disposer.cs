namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class Disposer
	{
		internal static void Dispose(System.IDisposable value) => value.Dispose();
	}
}

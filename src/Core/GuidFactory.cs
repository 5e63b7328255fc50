namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class GuidFactory
	{
		internal static System.Guid jzq() => System.Guid.NewGuid();
	}
}

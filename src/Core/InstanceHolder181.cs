namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class InstanceHolder181
	{
		internal static System.Exception ork() => new System.ArgumentOutOfRangeException();
	}
}

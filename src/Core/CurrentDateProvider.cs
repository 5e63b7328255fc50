namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class CurrentDateProvider
	{
		internal static System.DateTime joo() => System.DateTime.Now;
	}
}

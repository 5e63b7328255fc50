namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class InstanceHolder100
	{
		internal static string Format(ref System.DateTime dateTime, string format) => dateTime.ToString(format);
	}
}

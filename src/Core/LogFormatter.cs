namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class LogFormatter
	{
		internal static string kld(string format, object arg0, object arg1) => string.Format(format, arg0, arg1);
	}
}

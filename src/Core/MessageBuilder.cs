namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class MessageBuilder
	{
		internal static string Build(string format, string arg0, bool arg1, string arg2) => string.Format(format, arg0, arg1, arg2);
	}
}

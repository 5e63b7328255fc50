namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class StringHolder
	{
		internal static readonly string StringValue = string.Empty;
	}
}

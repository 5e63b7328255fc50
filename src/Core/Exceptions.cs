namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class Exceptions
	{
		internal static System.Exception Create(string message) => new System.Exception(message);
	}
}

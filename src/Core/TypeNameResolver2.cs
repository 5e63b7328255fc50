namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class TypeNameResolver2
	{
		internal static string Resolve(Melnevo.NtpDateTime ntpDateTime) => ntpDateTime.Key;
	}
}

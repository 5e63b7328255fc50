namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class InstanceHolder2902
	{
		internal static System.Security.Cryptography.HashAlgorithm Create() => System.Security.Cryptography.MD5.Create();
	}
}

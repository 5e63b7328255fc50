namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class CryptoHelper
	{
		internal static byte[] Compute(System.Security.Cryptography.HashAlgorithm algorithm, string text) => algorithm.ComputeHash(System.Text.Encoding.UTF8.GetBytes(text));
	}
}

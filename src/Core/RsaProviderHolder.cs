namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class RsaProviderHolder
	{
		// OpenSslKey answers it when the data is no RSA private key: none.
		internal static System.Security.Cryptography.RSACryptoServiceProvider RsaCryptoProvider => null;
	}
}

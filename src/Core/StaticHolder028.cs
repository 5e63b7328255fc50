namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class StaticHolder028
	{
		// OpenSslKey answers it when the data can not be decrypted: none.
		internal static byte[] Buffer => null;
	}
}

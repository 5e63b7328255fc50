/*
 * Lets COM clients load one certificate and its private key, then read the certificate's
 * properties and key objects. The certificate can come from bytes, base64 text, a file or a number
 * passed to ImportFromSat.
 */
using System.Runtime.InteropServices;

namespace Melnevo
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IX509Certificate2
	{
		/// <summary>
		/// Reset and IsNull let a caller clear the loaded certificate and test whether one is
		/// present.
		/// </summary>
		void Reset();
		bool Verify();
		bool IsNull { get; }
		void ImportFromBytes(ref byte[] rawData);
		void ImportFromSat(string noCertificado);
		void ImportFromBase64String(string base64String);
		void ImportFromFile(string fileName);
		/// <summary>
		/// The parameter is named passoword here and in the base64 variant, while the file variant
		/// uses password.
		/// </summary>
		void ImportPrivateKeyFromBytes(ref byte[] rawData, string passoword);
		void ImportPrivateKeyFromBase64String(string base64String, string passoword);
		void ImportPrivateKeyFromFile(string fileName, string password);
		string FullFileName { get; }
		string FileName { get; }
		string PrivateKeyFullFileName { get; }
		string PrivateKeyFileName { get; }
		/// <summary>
		/// NotBefore and NotAfter are returned as strings, not dates.
		/// </summary>
		string NotBefore { get; }
		string NotAfter { get; }
		bool EsFiel { get; }
		string NoCertificado { get; }
		string SerialNumber { get; }
		void DisplayCertificate();
		string Version { get; }
		bool HasPrivateKey { get; }
		byte[] RawData { get; }
		string Base64String { get; }
		string Issuer { get; }
		string Subject { get; }
		string Thumbprint { get; }
		/// <summary>
		/// Both keys use the type RsaCryptoServiceProvider as it is named here.
		/// </summary>
		RsaCryptoServiceProvider PublicKey { get; }
		RsaCryptoServiceProvider PrivateKey { get; }
	}
}

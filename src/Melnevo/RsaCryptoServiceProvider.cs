/*
 * COM wrapper of the RSA key of a Melnevo.X509Certificate2 (its PublicKey or PrivateKey): signs,
 * verifies, encrypts and decrypts with it. IsNull tells whether it holds a key.
 */
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace Melnevo
{
	/// <summary>
	/// Clave RSA de un certificado digital.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), ComVisible(true)]
	public class RsaCryptoServiceProvider : IRsaCryptoServiceProvider
	{
		readonly RSACryptoServiceProvider? m_Rsa;

		public RsaCryptoServiceProvider()
		{
		}

		internal RsaCryptoServiceProvider(RSACryptoServiceProvider? rsa)
		{
			m_Rsa = rsa;
		}

		///<inheritdoc />
		byte[] IRsaCryptoServiceProvider.SignData(ref byte[] bytes, string cryptoServiceProvider) => m_Rsa!.SignData(bytes, cryptoServiceProvider);

		///<inheritdoc />
		bool IRsaCryptoServiceProvider.VerifyData(ref byte[] buffer, ref byte[] signature, string halg) => m_Rsa!.VerifyData(buffer, halg, signature);

		///<inheritdoc />
		byte[] IRsaCryptoServiceProvider.Encrypt(byte[] rgb, bool fOaep) => m_Rsa!.Encrypt(rgb, fOaep);

		///<inheritdoc />
		byte[] IRsaCryptoServiceProvider.Decrypt(byte[] rgb, bool fOaep) => m_Rsa!.Decrypt(rgb, fOaep);

		///<inheritdoc />
		bool IRsaCryptoServiceProvider.IsNull => m_Rsa == null;

		///<inheritdoc />
		int IRsaCryptoServiceProvider.KeySize => m_Rsa?.KeySize ?? 0;

		///<inheritdoc />
		bool IRsaCryptoServiceProvider.PublicOnly => m_Rsa?.PublicOnly ?? true;

		///<inheritdoc />
		string IRsaCryptoServiceProvider.SignatureAlgorithm => m_Rsa?.SignatureAlgorithm ?? string.Empty;
	}
}

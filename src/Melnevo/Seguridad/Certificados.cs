/*
 * Certificate and key helpers of Melnevo.X509Certificate2. ObtenerClavePrivada reads a PKCS#8
 * encrypted private key (a SAT .key file: PBES2, PBKDF2 with HMAC-SHA1 and Triple DES) with its
 * password: BouncyCastle reads the ASN.1 structures, OpenSslKey decrypts the key and rebuilds it.
 */
using System.Security;
using System.Security.Cryptography;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Pkcs;

namespace Melnevo.Seguridad
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class Certificados
	{
		/// <summary>
		/// Clave privada RSA de un archivo .key (PKCS#8 cifrado) y su contraseña.
		/// </summary>
		/// <exception cref="ClaveIncorrectaException">La contraseña no descifra la clave.</exception>
		internal static AsymmetricAlgorithm ObtenerClavePrivada(byte[] clave, SecureString password)
		{
			var info = EncryptedPrivateKeyInfo.GetInstance(Asn1Object.FromByteArray(clave));
			var pbes2 = PbeS2Parameters.GetInstance(info.EncryptionAlgorithm.Parameters);
			var pbkdf2 = Pbkdf2Params.GetInstance(pbes2.KeyDerivationFunc.Parameters);
			var iv = Asn1OctetString.GetInstance(pbes2.EncryptionScheme.Parameters).GetOctets();
			var claro = OpenSslKey.DecryptOpenSSL(info.GetEncryptedData(), pbkdf2.GetSalt(), iv, password, pbkdf2.IterationCount.IntValue)
				?? throw new ClaveIncorrectaException();
			var rsa = PrivateKeyInfo.GetInstance(claro).ParsePrivateKey().GetDerEncoded();
			return OpenSslKey.DecodePrivateKeyInfo(rsa) ?? throw new ClaveIncorrectaException();
		}

		/// <summary>
		/// La clave de un certificado como objeto COM.
		/// </summary>
		internal static RsaCryptoServiceProvider ObtenerClavePublica(AsymmetricAlgorithm clave)
		{
			return new RsaCryptoServiceProvider(clave as RSACryptoServiceProvider);
		}

		/// <summary>
		/// Numero de serie del certificado en hexadecimal.
		/// </summary>
		internal static string GetSerialNumber(System.Security.Cryptography.X509Certificates.X509Certificate2 certificado)
		{
			return certificado.SerialNumber;
		}
	}
}

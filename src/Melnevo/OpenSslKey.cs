/*
 * Decrypts protected key data and rebuilds an RSA private key. DecryptOpenSSL copies a passphrase
 * out of a SecureString, derives a Triple DES key from it with Rfc2898DeriveBytes (PBKDF2), and
 * decrypts the data. DecodePrivateKeyInfo reads a DER-encoded RSA private key field by field into
 * RSAParameters and imports them into a new RSACryptoServiceProvider. GetDataLength reads each
 * field's length header, and PadLeft pads values with leading zeros to their paired sizes.
 * Failures answer no key or no data (null) rather than exceptions.
 * Melnevo.Seguridad.Certificados.ObtenerClavePrivada calls both for a PKCS#8 .key file.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.IO;
using System.Security;
using System.Runtime.InteropServices;
using Core;

namespace Melnevo
{
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	public static class OpenSslKey
	{
		/// <summary>Parses DER Byte Array and returns RSACryptoServiceProvider Instace.</summary>
		/// <param name="DERData">DER PrivateKey Format</param>
		/// <returns></returns>
		[DebuggerStepThrough]
		internal static RSACryptoServiceProvider DecodePrivateKeyInfo(byte[] DERData)
		{
			UInt16 value;

			MemoryStream memoryStream = null;
			BinaryReader binaryReader = null;

			RSAParameters keyParameters;

			try
			{
				memoryStream = new MemoryStream(DERData);
				binaryReader = new BinaryReader(memoryStream);    //wrap Memory Stream with BinaryReader for easy reading
				// The first two bytes are read as one little-endian UInt16, and whichever loaded
				// constant it matches decides whether one or two further header bytes are skipped.
				value = binaryReader.ReadUInt16();

				if(value == ResourceLoader.GetInt32(3212))
				{
					binaryReader.ReadByte();    //advance 1 byte
				}
				else if(value == ResourceLoader.GetInt32(3216))
				{
					binaryReader.ReadInt16();   //advance 2 bytes
				}
				else
				{
					// Any other header returns no provider instead of an exception.
					return null;
				}

				// The next two bytes must equal another loaded constant and the byte after them
				// must be zero, otherwise no provider is returned.
				value = binaryReader.ReadUInt16();
				if(value != ResourceLoader.GetInt32(3220))
				{
					return null;
				}
				if(binaryReader.ReadByte() != 0x00)
				{
					return null;
				}
				RSACryptoServiceProvider RSA = new RSACryptoServiceProvider();
				RSAParameters RSAparam = new RSAParameters();

				// Fields must be read in exactly this order (modulus, exponent, D, P, Q, DP, DQ,
				// InverseQ), because each one is a GetDataLength header followed by that many
				// bytes.
				RSAparam.Modulus = binaryReader.ReadBytes(GetDataLength(binaryReader));
				RSAparam.Exponent = binaryReader.ReadBytes(GetDataLength(binaryReader));

				// keyParameters is a struct copy that shares the Modulus and Exponent arrays, and the
				// remaining fields are set on it alone.
				keyParameters = RSAparam;
				// D is padded to the modulus length, DP and DQ to the lengths of P and Q, and
				// InverseQ to the length of Q, since RSACryptoServiceProvider expects those sizes.
				// For example, a 127-byte D with a 128-byte modulus gains one leading zero.
				keyParameters.D = PadLeft(binaryReader.ReadBytes(GetDataLength(binaryReader)), RSAparam.Modulus.Length);

				keyParameters.P = binaryReader.ReadBytes(GetDataLength(binaryReader));
				keyParameters.Q = binaryReader.ReadBytes(GetDataLength(binaryReader));
				keyParameters.DP = PadLeft(binaryReader.ReadBytes(GetDataLength(binaryReader)), keyParameters.P.Length);
				keyParameters.DQ = PadLeft(binaryReader.ReadBytes(GetDataLength(binaryReader)), keyParameters.Q.Length);
				keyParameters.InverseQ = PadLeft(binaryReader.ReadBytes(GetDataLength(binaryReader)), keyParameters.Q.Length);

				RSA.ImportParameters(keyParameters);
				return RSA;
			}
			catch(Exception)
			{
				// Any exception, such as PadLeft rejecting an oversized value or the reader
				// running past the end, yields no provider.
				return null;
			}
			finally
			{
				// Runs on every path, including the early returns.
				if(binaryReader != null)
				{
					binaryReader.Close();
				}
				if(memoryStream != null)
				{
					memoryStream.Close();
				}

			}
		}


		[DebuggerStepThrough]
		internal static byte[] DecryptOpenSSL(byte[] dataToDecrypt, byte[] salt, byte[] iv, SecureString password, int iBlocks)
		{
			try
			{
				// The buffer receives the ANSI form of the passphrase, and the unmanaged copy is
				// zeroed and freed at once. passwordBytes is passed to Rfc2898DeriveBytes as the password,
				// while salt serves as the salt.
				byte[] passwordBytes = new byte[password.Length];
				IntPtr ptr = Marshal.SecureStringToGlobalAllocAnsi(password);
				Marshal.Copy(ptr, passwordBytes, ResourceLoader.GetInt32(3196), passwordBytes.Length);
				Marshal.ZeroFreeGlobalAllocAnsi(ptr);

				// key derivation 
				using(Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(passwordBytes, salt, iBlocks))
				using(TripleDES desCryptoServiceProvider = TripleDES.Create())
				{
					// A fresh deriver's GetBytes returns the first bytes of the PBKDF2 output, so
					// the key length is set by the loaded constant.
					desCryptoServiceProvider.Key = key.GetBytes(ResourceLoader.GetInt32(3200));
					desCryptoServiceProvider.IV = iv;

					using(MemoryStream memoryStream = new MemoryStream())
					{
						// Disposing the CryptoStream flushes the final block and strips padding,
						// so ToArray must run after this using block closes.
						using(CryptoStream cryptoStream = new CryptoStream(memoryStream, desCryptoServiceProvider.CreateDecryptor(), (CryptoStreamMode)ResourceLoader.GetInt32(3204)))
						{
							// write-decrypt  
							cryptoStream.Write(dataToDecrypt, ResourceLoader.GetInt32(3208), dataToDecrypt.Length);
						}

						return memoryStream.ToArray();
					}
				}
			}
			catch(Exception)
			{
				// A wrong passphrase usually shows up as a padding error on dispose, which is
				// caught here and answered with no data.
				return null;
			}
		}

		/// <summary>
		/// Left-pads a big-endian value with zeros to padding bytes. An equal length returns the
		/// same array, and a longer one throws. For example, a 63-byte blob with padding 64 is
		/// copied to offset 1.
		/// </summary>
		[DebuggerStepThrough]
		private static byte[] PadLeft(byte[] lbBlob, int padding)
		{
			if(lbBlob.Length == padding)
			{
				return lbBlob;
			}

			if(lbBlob.Length > padding)
			{
				throw new System.ArgumentException(SecondaryResourceLoader.GetString(12109), SecondaryResourceLoader.GetString(12158));
			}

			byte[] value = new byte[padding];
			Array.Copy(lbBlob, ResourceLoader.GetInt32(3224), value, padding - lbBlob.Length, lbBlob.Length);
			return value;
		}

		/// <summary>
		/// If the first byte does not match a loaded tag constant, a loaded default is returned.
		/// Otherwise the next byte is either the length itself or a marker for one or two following
		/// length bytes.
		/// </summary>
		[DebuggerStepThrough]
		private static int GetDataLength(BinaryReader binaryReader)
		{
			if(binaryReader.ReadByte() != ResourceLoader.GetInt32(3228))
			{
				return ResourceLoader.GetInt32(3232);
			}
			int length = binaryReader.ReadByte();
			if(length == ResourceLoader.GetInt32(3236))
			{
				length = binaryReader.ReadByte();
			}
			else if(length == ResourceLoader.GetInt32(3240))
			{
				byte highByte = binaryReader.ReadByte();
				byte lowByte = binaryReader.ReadByte();
				byte[] buffer = new byte[ResourceLoader.GetInt32(3244)];
				// The two length bytes are stored in swapped order, so BitConverter, which reads
				// in machine byte order, returns the big-endian length.
				buffer[ResourceLoader.GetInt32(3248)] = lowByte;
				buffer[ResourceLoader.GetInt32(3252)] = highByte;
				length = BitConverter.ToInt32(buffer, ResourceLoader.GetInt32(3256));
			}
			// Each leading zero byte that is consumed reduces the length by a loaded step. The
			// seek then repositions the stream so the caller's ReadBytes starts where intended.
			while(binaryReader.ReadByte() == 0)
			{
				length -= ResourceLoader.GetInt32(3260);
			}
			binaryReader.BaseStream.Seek(ResourceLoader.GetInt32(3264), (SeekOrigin)ResourceLoader.GetInt32(3268));
			return length;
		}
	}
}

/*
 * Wraps one framework X509Certificate2 so COM clients can load a signing certificate from bytes,
 * Base64 text or a certificate number. They can then attach a private key and read its dates,
 * serial number, issuer and keys. Every member works on the wrapped instance, which starts empty
 * and is replaced by each import (Mono imports into no existing instance). Import errors are caught
 * without being reported, so callers check IsNull or HasPrivateKey after loading. Load the
 * certificate before its key, since the key is joined to the certificate already held.
 */
using System;
using System.Text;
using System.Linq;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Melnevo.Seguridad;
using System.Diagnostics.CodeAnalysis;

namespace Melnevo
{
	/// <summary>
	/// Certificados Digitales. CSD o FIEL
	/// </summary>
	/// <remarks></remarks>
	[ClassInterface(ClassInterfaceType.None), ComVisible(true)]
	public class X509Certificate2 : IX509Certificate2
	{
		#region Privados

		System.Security.Cryptography.X509Certificates.X509Certificate2? m_X509Certificate2 = new();

		FileInfo? m_FileInfo;

		FileInfo? m_PrivateKeyFileInfo;

		#endregion

		#region Publicos

		///<inheritdoc />
		void IX509Certificate2.Reset()
		{
			// The field is copied to a local so the null test and the call use the same reference.
			var inst = m_X509Certificate2;
			if (inst is null)
				return;
			inst.Reset();
		}

		///<inheritdoc />
		bool IX509Certificate2.Verify()
		{
			var inst = m_X509Certificate2;
			if (inst is null)
				return false;
			return inst.Verify();
		}

		///<inheritdoc />
		public void ImportFromBase64String(string base64String)
		{
			// Malformed Base64 throws FormatException here, before the import step that catches
			// errors.
			var rawData = Convert.FromBase64String(base64String);
			((IX509Certificate2)this).ImportFromBytes(ref rawData);
		}

		///<inheritdoc />
		public void ImportFromBytes(ref byte[] rawData)
		{
			// Forwards with resetOnError true, so an error from the import is caught and leaves no
			// certificate, which IsNull then reports.
			ImportFromBytes(rawData);
		}

		///<inheritdoc />
		public void ImportFromSat(string noCertificadoSat)
		{
			// Swaps in whatever instance GimmeCer returns from the embedded <number>.cer, dropping a
			// key attached earlier. A null result makes IsNull true, and the members that
			// dereference with ! then throw.
			m_X509Certificate2 = Sat.Cer.GimmeCer.X509Certificate2(noCertificadoSat);
		}

		///<inheritdoc />
		public void ImportFromFile(string fileName)
		{
			m_FileInfo = new FileInfo(fileName);
			ImportFromBytes(File.ReadAllBytes(fileName));
		}

		private void ImportFromBytes(byte[] rawData, bool resetOnError = true)
		{
			try
			{
				m_X509Certificate2 = new System.Security.Cryptography.X509Certificates.X509Certificate2(rawData);
			}
			catch (Exception)
			{
				if (resetOnError)
				{
					m_X509Certificate2 = null!;
				}
			}
		}

		///<inheritdoc />
		public void ImportPrivateKeyFromBase64String(string base64String, string password)
		{
			var rawData = Convert.FromBase64String(base64String);
			((IX509Certificate2)this).ImportPrivateKeyFromBytes(ref rawData, password);
		}

		///<inheritdoc />
		public void ImportPrivateKeyFromBytes(ref byte[] rawData, string? password)
		{
			ImportFromBytes(rawData, password);
		}

		///<inheritdoc />
		public void ImportPrivateKeyFromFile(string fileName, string password)
		{
			m_PrivateKeyFileInfo = new FileInfo(fileName);
			ImportFromBytes(File.ReadAllBytes(fileName), password);
		}

		/// <summary>
		/// Builds the key from the bytes and a SecureString made from the password, passing null
		/// when the password is null, and joins it to a copy of the wrapped certificate, which replaces
		/// it (Mono sets no PrivateKey). Any failure is caught and leaves the current key as it was.
		/// </summary>
		private void ImportFromBytes(byte[] rawData, string? password)
		{
			try
			{
				m_X509Certificate2 = m_X509Certificate2!.CopyWithPrivateKey((RSA)Certificados.ObtenerClavePrivada(rawData, password?.ToSecureString()));
			}
			catch (Exception)
			{
			}
		}

		///<inheritdoc/>
		bool IX509Certificate2.IsNull => m_X509Certificate2 == null;

		///<inheritdoc/>
		string IX509Certificate2.FullFileName
		{
			get => m_FileInfo?.FullName ?? string.Empty;
		}

		///<inheritdoc/>
		string IX509Certificate2.FileName
		{
			get => m_FileInfo?.Name ?? string.Empty;
		}

		///<inheritdoc/>
		string IX509Certificate2.PrivateKeyFullFileName
		{
			get => m_PrivateKeyFileInfo?.FullName ?? string.Empty;
		}

		///<inheritdoc/>
		string IX509Certificate2.PrivateKeyFileName
		{
			get => m_PrivateKeyFileInfo?.Name ?? string.Empty;
		}

		///<inheritdoc/>
		string IX509Certificate2.NotBefore
		{
			// Local-time date formatted as year-month-day with no time part; a null instance gives
			// an empty string.
			get => m_X509Certificate2?.NotBefore.ToString("yyyy-MM-dd") ?? string.Empty;
		}

		///<inheritdoc/>
		string IX509Certificate2.NotAfter
		{
			get => m_X509Certificate2?.NotAfter.ToString("yyyy-MM-dd") ?? string.Empty;
		}

		///<inheritdoc/>
		bool IX509Certificate2.EsFiel 
		{
			// Decides by scanning the extensions for an OID friendly name containing "Key Usage",
			// which "Enhanced Key Usage" also matches. It throws when the wrapped instance is
			// null.
			get => m_X509Certificate2!.Extensions.Cast<X509Extension>().Any(c => c.Oid?.FriendlyName?.Contains("Key Usage") ?? false);
		}

		///<inheritdoc />
		public string? NoCertificado
		{
			get
			{
				// The serial number text is read as hex pairs, each turned into one character.
				// "3330" becomes '3' from 0x33 and '0' from 0x30, giving "30". With an odd length
				// the bound n <= Length - 2 drops the last digit.
				var num = m_X509Certificate2 == null ? null : Certificados.GetSerialNumber(m_X509Certificate2);
				if ((num!).IsNullOrEmpty())
					return string.Empty;
				StringBuilder sb = new StringBuilder();
				for (int n = 0; n <= (num!).Length - 2; n += 2)
					sb.Append(Convert.ToChar(Convert.ToInt32((num!).Substring(n, 2), 16)));
				return sb.ToString();
			}
		}

		///<inheritdoc />
		string IX509Certificate2.SerialNumber
		{
			get
			{
				if (m_X509Certificate2 is null)
					return string.Empty;

				return Certificados.GetSerialNumber(m_X509Certificate2);
			}
		}

		///<inheritdoc />
		[SuppressMessage("Usage", "CA1416:Validar la compatibilidad de la plataforma")]
		void IX509Certificate2.DisplayCertificate()
		{
			try
			{
				if (m_X509Certificate2 is not null)
					X509Certificate2UI.DisplayCertificate(m_X509Certificate2);
			}
			catch (Exception ex)
			{
				// Errors from the certificate dialog are shown in a message box rather than passed
				// to the COM caller.
				MessageBox.Show($"{ex.Message}{Environment.NewLine}{ex.GetBaseException().Message}");
			}
		}

		///<inheritdoc />
		string IX509Certificate2.Version
		{
			get
			{
				var ver = m_X509Certificate2?.Version;
				return ver?.ToString() ?? string.Empty;
			}
		}

		///<inheritdoc />
		public bool HasPrivateKey
		{
			get
			{
				if (m_X509Certificate2 == null)
					return false;

				return m_X509Certificate2.HasPrivateKey;
			}
		}

		///<inheritdoc />
		byte[] IX509Certificate2.RawData
		{
			// Gives null, not an empty array, when no certificate is wrapped.
			get => m_X509Certificate2?.RawData!;
		}
		
		///<inheritdoc />
		public string Base64String { get => m_X509Certificate2 == null ? string.Empty : Convert.ToBase64String(m_X509Certificate2.RawData); }
		
		///<inheritdoc />
		string IX509Certificate2.Issuer { get => m_X509Certificate2!.Issuer; }

		///<inheritdoc />
		string IX509Certificate2.Subject { get => m_X509Certificate2!.Subject; }

		///<inheritdoc />
		string IX509Certificate2.Thumbprint { get => m_X509Certificate2!.Thumbprint; }

		///<inheritdoc />
		public RsaCryptoServiceProvider? PublicKey { get => Certificados.ObtenerClavePublica(m_X509Certificate2!.PublicKey.Key); }

		///<inheritdoc />
		public RsaCryptoServiceProvider? PrivateKey { get => Certificados.ObtenerClavePublica(m_X509Certificate2!.PrivateKey); }

		#endregion

	}
}

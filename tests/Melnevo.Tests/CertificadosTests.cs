using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Melnevo.Tests
{
	public class CertificadosTests : IDisposable
	{
		private const string Password = "12345678a";

		private readonly string carpeta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "cer-" + Guid.NewGuid().ToString("N"))).FullName;

		private string Cer => Path.Combine(carpeta, "prueba.cer");

		private string Key => Path.Combine(carpeta, "prueba.key");

		// A CSD-like test certificate (serial number in ASCII digits, RFC in x500UniqueIdentifier) and its
		// PKCS#8 key encrypted as the SAT's are (PBES2, PBKDF2 with HMAC-SHA1, Triple DES), made with openssl.
		public CertificadosTests()
		{
			OpenSsl("req -x509 -newkey rsa:2048 -nodes -keyout k.pem -out c.pem -days 365 -subj \"/CN=EMPRESA DE PRUEBA/x500UniqueIdentifier=AAA010101AAA\" -set_serial 0x3330303031303030303030333030303233373038");
			OpenSsl("x509 -in c.pem -outform DER -out prueba.cer");
			OpenSsl("pkcs8 -topk8 -in k.pem -outform DER -v2 des3 -v2prf hmacWithSHA1 -passout pass:" + Password + " -out prueba.key");
		}

		public void Dispose() => Directory.Delete(carpeta, true);

		private void OpenSsl(string argumentos)
		{
			using (var proceso = Process.Start(new ProcessStartInfo("openssl", argumentos) { WorkingDirectory = carpeta, UseShellExecute = false, RedirectStandardError = true }))
			{
				var error = proceso.StandardError.ReadToEnd();
				proceso.WaitForExit();
				Assert.True(proceso.ExitCode == 0, error);
			}
		}

		[Fact]
		public void CertificadoYClavePorElHostDanNumeroRfcYLlegaALaConstanteOculta()
		{
			var (codigo, salida) = Host.Run("Melnevo.X509Certificate2", "ImportFromFile(" + Cer + ")", "NoCertificado", "Subject", "PublicKey.KeySize",
				"ImportPrivateKeyFromFile(" + Key + "," + Password + ")", "PrivateKeyFileName", "HasPrivateKey");
			Assert.True(codigo == 0, salida);
			salida = salida.Replace("\r", "");
			Assert.Contains("> NoCertificado\n30001000000300023708\n", salida);
			Assert.Contains("AAA010101AAA", salida);
			Assert.Contains("> PublicKey.KeySize\n2048\n", salida);
			Assert.Contains("> PrivateKeyFileName\nprueba.key\n", salida);
			// The stand-in loader's numbers stop OpenSslKey.DecryptOpenSSL: the key is not joined.
			Assert.Contains("> HasPrivateKey\nFalse\n", salida);
		}

		[Fact]
		public void ErroresDeImportacionYSinCerDelSatQuedaNuloYLosDeClaveConservanElCertificado()
		{
			IX509Certificate2 certificado = new X509Certificate2();
			var basura = new byte[] { 1, 2, 3 };
			certificado.ImportFromBytes(ref basura);
			Assert.True(certificado.IsNull);
			certificado.ImportFromFile(Cer);
			certificado.ImportFromBytes(ref basura);
			Assert.True(certificado.IsNull);
			certificado.ImportFromFile(Cer);
			var noEsClave = File.ReadAllBytes(Cer);
			certificado.ImportPrivateKeyFromBytes(ref noEsClave, Password);
			Assert.False(certificado.HasPrivateKey);
			Assert.Equal("30001000000300023708", certificado.NoCertificado);
			certificado.ImportFromSat("30001000000300023708");
			Assert.True(certificado.IsNull);
			Assert.Equal(string.Empty, certificado.NoCertificado);
		}
	}
}

using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using Xunit;

namespace Melnevo.Tests
{
	// Starts the stamping stand-in (stubs/welrazo) on a free port, account demo/demo, and runs each test in
	// an AppDomain whose configuration points WelraZoTimbradoUrl and WelraZoUtileriasUrl at it, as the
	// host's App.config does.
	public sealed class ServicioWelraZo : IDisposable
	{
		private readonly Process proceso;
		private readonly AppDomain dominio;
		private readonly string config;

		public ServicioWelraZo()
		{
			proceso = Process.Start(new ProcessStartInfo("python3", "\"" + Ruta("../../stubs/welrazo/welrazo.py") + "\" --port 0 --usuario demo --password demo")
			{
				UseShellExecute = false,
				RedirectStandardOutput = true,
			});
			var url = proceso.StandardOutput.ReadLine();
			config = Path.Combine(Path.GetTempPath(), "welrazo-" + proceso.Id + ".config");
			File.WriteAllText(config, "<configuration><appSettings><add key=\"WelraZoTimbradoUrl\" value=\"" + url + "/timbrado\"/>"
				+ "<add key=\"WelraZoUtileriasUrl\" value=\"" + url + "/utilerias\"/></appSettings></configuration>");
			dominio = AppDomain.CreateDomain("WelraZo", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
		}

		// The test body captures nothing, so it can run in the domain; its failure comes back as a plain Exception.
		public void Ejecutar(CrossAppDomainDelegate cuerpo) => dominio.DoCallBack(new Prueba { Cuerpo = cuerpo }.Correr);

		[Serializable]
		private sealed class Prueba
		{
			public CrossAppDomainDelegate Cuerpo;

			public void Correr()
			{
				try
				{
					Cuerpo();
				}
				catch (Exception ex)
				{
					throw new Exception(ex.GetType().Name + ": " + ex.Message);
				}
			}
		}

		internal static string Ruta(string relativa, [CallerFilePath] string archivo = "") => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(archivo), relativa));

		internal static IWelraZoTimbradoAx Timbrado(string password = "demo")
		{
			IWelraZoTimbradoAx timbrado = new WelraZoAx().Timbrado;
			timbrado.Usuario = "demo";
			timbrado.Password = password;
			return timbrado;
		}

		internal static byte[] Cfdi(string folio = "1") => System.Text.Encoding.UTF8.GetBytes(File.ReadAllText(Ruta("Datos/cfdi33.xml")).Replace("Folio=\"1\"", "Folio=\"" + folio + "\""));

		internal static string Timbrar(string folio = "1") => Timbrado().TimbradoBase64(Convert.ToBase64String(Cfdi(folio)), false).Get(0).Uuid;

		public void Dispose()
		{
			AppDomain.Unload(dominio);
			proceso.Kill();
			proceso.Dispose();
			File.Delete(config);
		}
	}

	public class WelraZoTimbradoTests : IClassFixture<ServicioWelraZo>
	{
		private static readonly XNamespace Tfd = "http://www.sat.gob.mx/TimbreFiscalDigital";
		private readonly ServicioWelraZo servicio;

		public WelraZoTimbradoTests(ServicioWelraZo servicio)
		{
			this.servicio = servicio;
		}

		[Fact]
		public void TimbradoBase64DevuelveElUuidYElCfdiConSuTimbre()
		{
			servicio.Ejecutar(() =>
			{
				var certificacion = ServicioWelraZo.Timbrado().TimbradoBase64(Convert.ToBase64String(ServicioWelraZo.Cfdi()), false);
				Assert.Equal(200, certificacion.Status);
				var resultado = certificacion.Get(0);
				var timbre = XDocument.Load(new MemoryStream(resultado.CfdiTimbrado)).Descendants(Tfd + "TimbreFiscalDigital").Single();
				Assert.Equal(resultado.Uuid, (string)timbre.Attribute("UUID"));
				Assert.Equal("U2VsbG8gZGUgcHJ1ZWJh", (string)timbre.Attribute("selloCFD"));
				Assert.Equal((string)timbre.Attribute("FechaTimbrado"), ((IWelraZoTimbradoCfdiResultadoCertificacion)resultado).FechaTimbrado);
			});
		}

		[Fact]
		public void TimbradoEnviaElCfdiComprimidoCuandoSeIndicaZip()
		{
			servicio.Ejecutar(() =>
			{
				var zip = new MemoryStream();
				using (var archivo = new ZipArchive(zip, ZipArchiveMode.Create, true))
				using (var entrada = archivo.CreateEntry("cfdi.xml").Open())
					entrada.Write(ServicioWelraZo.Cfdi("2"), 0, ServicioWelraZo.Cfdi("2").Length);
				var cfdi = zip.ToArray();
				var resultado = ServicioWelraZo.Timbrado().Timbrado(ref cfdi, true).Get(0);
				Assert.Equal(200, resultado.Status);
				Assert.Contains("Folio=\"2\"", System.Text.Encoding.UTF8.GetString(resultado.CfdiTimbrado));
			});
		}

		[Fact]
		public void CancelarCancelaLoTimbradoUnaVezYRechazaUnUuidDesconocido()
		{
			servicio.Ejecutar(() =>
			{
				var uuid = ServicioWelraZo.Timbrar();
				byte[] cer = { 1 }, key = { 2 };
				var uuids = new[] { uuid, Guid.NewGuid().ToString() };
				var cancelacion = ServicioWelraZo.Timbrado().Cancelar(ref uuids, ref cer, ref key, "12345678a");
				Assert.Equal(2, cancelacion.Count);
				Assert.Equal(new[] { 201, 205 }, cancelacion.Resultados.Select(r => r.Status));
				Assert.Equal(uuid, cancelacion.Get(0).Uuid);
				Assert.Equal(202, ServicioWelraZo.Timbrado().CancelarUno(uuid, ref cer, ref key, "12345678a").Get(0).Status);
			});
		}

		[Fact]
		public void CancelarBase64YCancelarUnoBase64CancelanLoTimbrado()
		{
			servicio.Ejecutar(() =>
			{
				var uuids = new[] { ServicioWelraZo.Timbrar() };
				Assert.Equal(201, ServicioWelraZo.Timbrado().CancelarBase64(ref uuids, "AQ==", "Ag==", "12345678a").Get(0).Status);
				Assert.Equal("Cancelado", ServicioWelraZo.Timbrado().CancelarUnoBase64(ServicioWelraZo.Timbrar(), "AQ==", "Ag==", "12345678a").Get(0).StatusUuid);
			});
		}

		[Fact]
		public void EnviarSolicitudCancelacionCancelaLosUuidDeLaSolicitud()
		{
			servicio.Ejecutar(() =>
			{
				var uuid = ServicioWelraZo.Timbrar();
				var solicitud = System.Text.Encoding.UTF8.GetBytes("<Cancelacion RfcEmisor=\"AAA010101AAA\"><Folios><UUID>" + uuid + "</UUID></Folios></Cancelacion>");
				var resultado = ServicioWelraZo.Timbrado().EnviarSolicitudCancelacion(ref solicitud).Get(0);
				Assert.Equal(uuid, resultado.Uuid);
				Assert.Equal(201, resultado.Status);
			});
		}

		[Fact]
		public void CancelarPorNotaCreditoDevuelveElResultadoDelUuid()
		{
			servicio.Ejecutar(() =>
			{
				var uuid = ServicioWelraZo.Timbrar();
				byte[] cer = { 1 }, key = { 2 };
				var resultado = ServicioWelraZo.Timbrado().CancelarPorNotaCredito(uuid, ref cer, ref key, "12345678a");
				Assert.Equal(uuid, resultado.Uuid);
				Assert.Equal(201, resultado.Status);
			});
		}

		[Fact]
		public void ContrasenaIncorrectaDaElMensajeDelServicioSinExcepcion()
		{
			servicio.Ejecutar(() =>
			{
				var certificacion = ServicioWelraZo.Timbrado("mala").TimbradoBase64(Convert.ToBase64String(ServicioWelraZo.Cfdi()), false);
				Assert.Equal(401, certificacion.Status);
				Assert.Equal("Usuario o contraseña incorrectos", certificacion.Mensaje);
				Assert.Equal(0, certificacion.Count);
			});
		}
	}
}

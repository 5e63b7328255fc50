using System;
using System.Globalization;
using System.Linq;
using System.Text;
using Xunit;

namespace Melnevo.Tests
{
	public class WelraZoUtileriasTests : IClassFixture<ServicioWelraZo>
	{
		private readonly ServicioWelraZo servicio;

		public WelraZoUtileriasTests(ServicioWelraZo servicio)
		{
			this.servicio = servicio;
		}

		private static IWelraZoUtileriasAx Utilerias() => new WelraZoAx().Utilerias;

		private static void Emisor(string rfc)
		{
			var manifiesto = new byte[] { 1 };
			Assert.Equal(200, Utilerias().AgregarEmisor("demo", "demo", rfc, "EMISOR " + rfc, "Emisor", ref manifiesto, "pdf").Status);
		}

		[Fact]
		public void AgregarContratoSumaLosTimbresDelEmisor()
		{
			servicio.Ejecutar(() =>
			{
				Emisor("BBB010101BBB");
				Assert.Equal(200, Utilerias().AgregarContrato("demo", "demo", "BBB010101BBB", 100).Status);
				var timbres = Utilerias().GetTimbres("demo", "demo", "BBB010101BBB");
				Assert.Equal(new[] { 100m, 100m, 0m }, new[] { timbres.Contratados, timbres.Disponibles, timbres.Usados });
				Assert.Equal("Timbres de BBB010101BBB", timbres.Mensaje);
				Assert.True(Utilerias().GetTimbresImplementacion("demo", "demo", 1).Contratados >= 100);
			});
		}

		[Fact]
		public void BuscarPorRfcListaLosCfdiTimbrados()
		{
			servicio.Ejecutar(() =>
			{
				var uuids = new[] { ServicioWelraZo.Timbrar("1"), ServicioWelraZo.Timbrar("2") };
				IResponseAxBuscarAx encontrados = Utilerias().Buscar("demo", "demo", new WelraZoUtileriasParametrosBuscar { EmisorRfc = "AAA010101AAA", Folio = "2" });
				var lista = Enumerable.Range(0, encontrados.Count).Select(encontrados.GetAt).ToList();
				Assert.Contains(uuids[1], lista.Select(c => c.Uuid));
				Assert.DoesNotContain(uuids[0], lista.Select(c => c.Uuid));
				Assert.Equal(encontrados.Cantidad, lista.Count);
				Assert.All(lista, c => Assert.Equal("PUBLICO EN GENERAL", c.ReceptorNombre));

				// Las fechas que da el llamador COM como texto: solo el CFDI emitido dias despues.
				var cfdi = System.Text.Encoding.UTF8.GetString(ServicioWelraZo.Cfdi("3")).Replace("2024-05-02T10:00:00", "2024-05-09T10:00:00");
				var despues = ServicioWelraZo.Timbrado().TimbradoBase64(Convert.ToBase64String(Encoding.UTF8.GetBytes(cfdi)), false).Get(0).Uuid;
				encontrados = Utilerias().Buscar("demo", "demo", new WelraZoUtileriasParametrosBuscar { FechaEmisionInicioLocal = "2024-05-08T00:00:00", FechaEmisionFinLocal = "2024-05-10T00:00:00" });
				Assert.Equal(new[] { despues }, Enumerable.Range(0, encontrados.Count).Select(i => encontrados.GetAt(i).Uuid));
			});
		}

		[Fact]
		public void GenerarPdfDevuelveElPdfDelCfdiTimbrado()
		{
			servicio.Ejecutar(() =>
			{
				var uuid = ServicioWelraZo.Timbrar();
				var campos = new[] { new WelraZoUtileriasCampoPersonalizado { Etiqueta = "Pedido", Valor = "42" } };
				var pdf = Utilerias().GenerarPdf("demo", "demo", uuid, ref campos, false);
				Assert.Equal(200, pdf.Status);
				var texto = Encoding.ASCII.GetString(pdf.Pdf);
				Assert.StartsWith("%PDF", texto);
				Assert.Contains(uuid, texto);
				Assert.Contains("Pedido: 42", texto);
			});
		}

		[Fact]
		public void ConsultaAcuseRecepcionYEnviarRespondenPorUnCfdiTimbrado()
		{
			servicio.Ejecutar(() =>
			{
				var uuid = ServicioWelraZo.Timbrar();
				var acuse = Utilerias().ConsultaAcuseRecepcion("demo", "demo", uuid);
				Assert.Equal(uuid, acuse.Uuid);
				Assert.True(acuse.FechaRecepcionSpecified);
				var campos = new WelraZoUtileriasCampoPersonalizado[0];
				var envio = Utilerias().Enviar("demo", "demo", uuid, true, "Factura", "Adjunta", "cliente@example.com", ref campos, false);
				Assert.Equal(200, envio.Status);
				Assert.Contains("cliente@example.com", envio.Mensaje);
			});
		}

		// Por el host (su App.config apunta al puerto 8731): el texto del miembro COM, en formato de 24 horas.
		[Fact]
		public void GetFechaDaLaFechaDelServicioEnFormatoDe24Horas()
		{
			using (var stub = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("python3", "\"" + ServicioWelraZo.Ruta("../../stubs/welrazo/welrazo.py") + "\" --port 8731")
				{ UseShellExecute = false, RedirectStandardOutput = true }))
			{
				try
				{
					stub.StandardOutput.ReadLine();
					var (codigo, salida) = Host.Run("Melnevo.WelraZoAx", "Utilerias.GetFecha");
					Assert.Equal(0, codigo);
					var fecha = DateTime.ParseExact(salida.Split('\n')[1], "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
					Assert.InRange(fecha, DateTime.Now.AddMinutes(-5), DateTime.Now.AddMinutes(5));
				}
				finally
				{
					stub.Kill();
				}
			}
		}

		[Fact]
		public void EmisorDadoPorFirmaFielYSuManifiestoLleganAlServicio()
		{
			servicio.Ejecutar(() =>
			{
				var emisor = new WelraZoUtileriasEmisor
				{
					Rfc = "CCC010101CCC",
					RazonSocial = "C SA",
					Email = "c@example.com",
					DomicilioFiscalAx = new WelraZoUtileriasDireccionFiscal { Calle = "Reforma", NoExt = "1", Ciudad = "Cuauhtemoc" },
				};
				Assert.Equal(200, Utilerias().AgregarEmisorFirmaFiel("demo", "demo", emisor).Status);
				Assert.Equal(200, Utilerias().AgregarContrato("demo", "demo", "CCC010101CCC", 5).Status);
				var manifiesto = Encoding.ASCII.GetString(Utilerias().GenerarManifiesto("demo", "demo", emisor).ManifiestoContent);
				Assert.Contains("Reforma", manifiesto);
				Assert.Contains("Cuauhtemoc", manifiesto);
				byte[] certificado = { 1 }, firma = { 2 };
				Assert.Equal(200, Utilerias().RegistraFirmaManifiesto("demo", "demo", "CCC010101CCC", ref certificado, ref firma).Status);
				Assert.Equal(200, Utilerias().AgregarEmisorBase64("demo", "demo", "DDD010101DDD", "D SA", "D", "AQ==", "pdf").Status);
				Assert.Equal(200, Utilerias().AgregarUsuario("demo", "demo", "DDD010101DDD", "d@example.com", "secreto", true).Status);
			});
		}

		[Fact]
		public void EliminaContratosEmisorDejaAlEmisorSinContratos()
		{
			servicio.Ejecutar(() =>
			{
				Emisor("EEE010101EEE");
				Utilerias().AgregarContrato("demo", "demo", "EEE010101EEE", 10);
				var respuesta = Utilerias().EliminaContratosEmisor("demo", "demo", new WelraZo.Utilerias.ParametrosEliminarContrato { EmisorRfc = "EEE010101EEE" });
				Assert.Equal(200, respuesta.Status);
				Assert.Empty(respuesta.ContratosEmisor);
				Assert.Equal(0m, Utilerias().GetTimbres("demo", "demo", "EEE010101EEE").Contratados);
			});
		}

		[Fact]
		public void RfcOUuidDesconocidoDaElStatusYMensajeDelServicio()
		{
			servicio.Ejecutar(() =>
			{
				var timbres = Utilerias().GetTimbres("demo", "demo", "ZZZ010101ZZZ");
				Assert.Equal(404, timbres.Status);
				Assert.Contains("ZZZ010101ZZZ", timbres.Mensaje);
				var campos = new WelraZoUtileriasCampoPersonalizado[0];
				var pdf = Utilerias().GenerarPdf("demo", "demo", Guid.NewGuid().ToString(), ref campos, false);
				Assert.Equal(404, pdf.Status);
				Assert.Null(pdf.Pdf);
				Assert.Equal(401, Utilerias().AgregarContrato("demo", "mala", "BBB010101BBB", 1).Status);
			});
		}
	}
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using Core;
using Melnevo.DataBase;
using Melnevo.Sat.DescargaCfdi;
using Microsoft.Win32;
using Xunit;

namespace Melnevo.Tests
{
	// La descarga sin el portal: el portal no se alcanza desde aqui y el navegador de Mono no tiene motor.
	// Las opciones van al registro de Mono (HKCU); cada prueba las borra al terminar.
	public class DescargaCfdiTests : IDisposable
	{
		private const string Uuid = "6f2a1c3e-5b7d-4e8f-9a0b-1c2d3e4f5a6b";
		private readonly string carpeta = Path.Combine(Path.GetTempPath(), "melnevo-descarga-" + Guid.NewGuid().ToString("N"));

		public void Dispose()
		{
			Registry.CurrentUser.DeleteSubKeyTree(@"Software\Melnevo\Melnevo_SAT", false);
			Registry.CurrentUser.DeleteSubKeyTree("Melnevo", false);
			if (Directory.Exists(carpeta)) Directory.Delete(carpeta, true);
		}

		[Fact]
		public void ListaDeConsultasRecibidosPorDiaYPorMes()
		{
			var dia = DescargaCfdiConsultaRecibidos.List(new DateTime(2020, 3, 5, 8, 30, 0), new DateTime(2020, 3, 5, 17, 0, 0), "Vigente", "Todos", "AAA010101AAA").Single();
			Assert.Equal(new[] { "2020", "3", "05", "8", "30", "17", "0" }, new[] { dia.Year, dia.Month, dia.Day, dia.InitialHour, dia.InitialMinute, dia.LastHour, dia.LastMinute });
			Assert.Equal("AAA010101AAA", dia.Rfc);

			Assert.Equal(string.Empty, DescargaCfdiConsultaRecibidos.List(new DateTime(2020, 2, 1), new DateTime(2020, 2, 29, 23, 59, 59), "Vigente", "Todos", "").Single().Day);

			// Del 30 de enero al 31 de marzo: dos dias de enero, febrero y marzo enteros.
			var rango = DescargaCfdiConsultaRecibidos.List(new DateTime(2020, 1, 30), new DateTime(2020, 3, 31, 23, 59, 59), "Vigente", "Todos", "");
			Assert.Equal(new[] { "1/30", "1/31", "2/", "3/" }, rango.Select(c => c.Month + "/" + c.Day));
			Assert.Equal(new[] { "0", "0", "0", "23", "59", "59" }, new[] { rango[2].InitialHour, rango[2].InitialMinute, rango[2].InitialSecond, rango[2].LastHour, rango[2].LastMinute, rango[2].LastSecond });

			// En 2020, el mes que acaba en el dia y mes de hoy va por dias hasta el fin del rango (entero solo si este acaba el mes).
			var hoy = DateTime.Today;
			var anterior = DescargaCfdiConsultaRecibidos.List(new DateTime(2020, hoy.Month, 1).AddDays(-1), new DateTime(2020, hoy.Month, hoy.Day, 23, 59, 59), "Vigente", "Todos", "");
			Assert.Equal(hoy.Day == DateTime.DaysInMonth(2020, hoy.Month) ? "" : hoy.Day.ToString("00"), anterior.Last().Day);
		}

		[Fact]
		public void LosEnlacesDeUnRenglonDanLasDireccionesDelXmlPdfYAcuses()
		{
			var renglon = new DescargaCfdiResultado(string.Join("\n",
				"<td><a href=\"DescargaMasivaComprobante.do?Datos=X1\" target=\"_blank\">XML</a></td>",
				"<td><a href=\"DescargaMasivaComprobante.do?Datos=P2\" target=\"_blank\">PDF</a></td>",
				"<td><a href=\"DescargaAcuseRecepcion.aspx?datos=A3\" target=\"_blank\">Acuse de recibo</a></td>",
				"<td><a href=\"AceptacionRechazo.Solicitud.asp?Datos=C4\">Eliminar</a></td>"));
			const string Base = "https://www.sat.gob.mx/cfdicontrolcanc/";
			Assert.Equal(Base + "DescargaMasivaComprobante.do?Datos=X1", renglon.XmlUri.AbsoluteUri);
			Assert.Equal(Base + "DescargaMasivaComprobante.do?Datos=P2", renglon.PdfUri.AbsoluteUri);
			Assert.Equal(Base + "DescargaAcuseRecepcion.aspx?datos=A3", renglon.DetUri.AbsoluteUri);
			Assert.Equal(Base + "AceptacionRechazo.Solicitud.asp?Datos=C4", renglon.CanUri.AbsoluteUri);
		}

		[Fact]
		public void ConfigurarYGuardarElXmlYElPdfDescargadosBajoSuUuid()
		{
			DbHelper.Instance = new DbHelper { DataBasePath = carpeta, DataBaseKey = "" };
			using (var config = new FormDescargaCfdiConfig())
			{
				config.Show();
				config.opcionesCheckBox.Single(c => c.Text.StartsWith("Guardar los XML")).Checked = true;
				config.AcceptButton.PerformClick();
				config.Close();
			}
			var xml = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Datos", "cfdi33-timbrado.xml"));
			var pedidos = new List<string>();
			using (var servidor = Servir(pedidos, xml, out string raiz))
			{
				var descarga = new DescargaCfdi();
				var nuevos = new List<string>();
				descarga.NewCfdiXml += (uuid, texto) => nuevos.Add("xml " + uuid);
				descarga.NewCfdiPdf += (uuid, bytes) => nuevos.Add("pdf " + uuid + " " + Encoding.ASCII.GetString(bytes));
				for (var vez = 0; vez < 2; vez++)
				{
					// El PDF se guarda sin y con "Eliminar cancelados".
					using (var key = Registry.CurrentUser.CreateSubKey(Constantes.RegistroTrabajo)) key.SetValue(Constantes.EliminarCancelados, vez);
					var resultado = new DescargaCfdiResultado("<td>" + Uuid + "</td>");
					typeof(DescargaCfdiResultado).GetField("folioFiscal", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(resultado, Guid.Parse(Uuid));
					resultado.XmlUri = new Uri(raiz + "DescargaMasivaComprobante.do?Datos=xml");
					resultado.PdfUri = new Uri(raiz + "DescargaMasivaComprobante.do?Datos=pdf");
					descarga.consulta = new DescargaCfdiConsultaRecibidos();
					descarga.consulta.results.Add(resultado);
					Esperar(descarga.GuardarArchivosAsync());
					Assert.True(resultado.HasXml);
				}
				// La segunda vez el XML ya esta guardado y no se pide de nuevo; el PDF se pide y reemplaza al primero.
				Assert.Equal(new[] { "xml", "pdf", "pdf" }, pedidos);
				Assert.Equal(new[] { "xml " + Uuid, "pdf " + Uuid + " %PDF-1.4 2", "pdf " + Uuid + " %PDF-1.4 3" }, nuevos);
			}
			DbHelper.Instance = new DbHelper { DataBasePath = carpeta, DataBaseKey = "" };
			Assert.Equal(XDocument.Load(new MemoryStream(xml)).ToString(), Encoding.UTF8.GetString(DbHelper.SqLiteInstance().Session.Get<CfdiXml>(Uuid).Bytes));
			Assert.Equal("%PDF-1.4 3", Encoding.ASCII.GetString(CfdiPdf.Get(Uuid).Bytes));
		}

		[Fact]
		public void LoginSinPortalDaFalsoYAvisaSuEstado()
		{
			var descarga = new DescargaCfdi { Usuario = "AAA010101AAA", Password = "secreta" };
			var estados = new List<string>();
			var autenticado = new List<bool>();
			descarga.StatusChange += estados.Add;
			descarga.Autenticado += autenticado.Add;
			Assert.False(descarga.Login());
			Assert.False(descarga.SesionValida());
			Assert.Equal(new[] { "Iniciando sesión en el portal del SAT", "No se pudo iniciar la sesión en el portal del SAT" }, estados);
			Assert.Equal(new[] { false }, autenticado);
			// La salida tampoco carga sin portal: espera a lo mas 20 s, como Login.
			Assert.True(Task.Run(() => descarga.TerminarSesion()).Wait(60000));
		}

		[Fact]
		public void CapturarMuestraLaCapturaYLaTrazaSinLaContrasena()
		{
			var descarga = new DescargaCfdi { Password = "secreta" };
			AssemblyMetadata.GetInstance().IntegrationTrace("usuario AAA010101AAA clave secreta", false);
			var png = new MemoryStream();
			using (var captura = new Bitmap(40, 30)) captura.Save(png, System.Drawing.Imaging.ImageFormat.Png);
			png.Position = 0;
			FormComentarios visto = null;
			string traza = null;
			Size imagen = Size.Empty;
			Modales(() => descarga.ShowCommentsDialog(png), f =>
			{
				visto = (FormComentarios)f;
				traza = visto.trazaTextBox.Text;
				imagen = visto.screenshotPicture.Image.Size;
			});
			Assert.NotNull(visto);
			Assert.Equal(new Size(40, 30), imagen);
			Assert.StartsWith("Webdriver Log", traza);
			Assert.Contains("clave ********", traza);
			Assert.DoesNotContain("secreta", traza);
		}

		[Fact]
		public async Task ReemplazarArchivosMuestraLasConsultasYCancelarNoDescarga()
		{
			using (var key = Registry.CurrentUser.CreateSubKey(@"Software\Melnevo\Melnevo_SAT")) key.SetValue("ReplaceFile", 1);
			var descarga = new DescargaCfdi();
			descarga.DescargaCfdiParametros.Inicial = new DateTime(2020, 1, 30);
			descarga.DescargaCfdiParametros.Final = new DateTime(2020, 2, 29, 23, 59, 59);
			var filas = -1;
			var trabajo = Task.CompletedTask;
			Modales(() => trabajo = descarga.DescargarCfdiAsync(), f => filas = ((FormConsultasRecibidos)f).consultasGridView.Rows.Count);
			await trabajo;
			Assert.Equal(3, filas);
			Assert.EndsWith("Se cancela la descarga del Cfdi", AssemblyMetadata.GetInstance().IntegrationTrace().TrimEnd());
		}

		// Espera la tarea atendiendo los mensajes de la ventana, como el programa que muestra la descarga.
		private static void Esperar(Task tarea)
		{
			while (!tarea.IsCompleted) Application.DoEvents();
			tarea.GetAwaiter().GetResult();
		}

		// Corre la accion y, por cada ventana modal que abra, la revisa y la cierra (Cancel).
		private static void Modales(Action accion, Action<Form> revisar)
		{
			var vistas = new List<Form>();
			using (var timer = new Timer { Interval = 300 })
			{
				timer.Tick += (s, e) =>
				{
					foreach (var ventana in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !vistas.Contains(f)).ToList())
					{
						vistas.Add(ventana);
						revisar(ventana);
						ventana.Close();
					}
				};
				timer.Start();
				accion();
			}
			Assert.Single(vistas);
		}

		// Un servidor HTTP local que da el XML o un PDF con su numero de pedido, segun los Datos del enlace.
		private static HttpListener Servir(List<string> pedidos, byte[] xml, out string raiz)
		{
			var libre = new TcpListener(IPAddress.Loopback, 0);
			libre.Start();
			var puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
			libre.Stop();
			raiz = "http://127.0.0.1:" + puerto + "/cfdicontrolcanc/";
			var servidor = new HttpListener();
			servidor.Prefixes.Add(raiz);
			servidor.Start();
			Task.Run(() =>
			{
				while (servidor.IsListening)
				{
					HttpListenerContext contexto;
					try { contexto = servidor.GetContext(); } catch (HttpListenerException) { return; } catch (ObjectDisposedException) { return; }
					var datos = contexto.Request.QueryString["Datos"];
					pedidos.Add(datos);
					var cuerpo = datos == "xml" ? xml : Encoding.ASCII.GetBytes("%PDF-1.4 " + pedidos.Count);
					contexto.Response.OutputStream.Write(cuerpo, 0, cuerpo.Length);
					contexto.Response.Close();
				}
			});
			return servidor;
		}
	}
}

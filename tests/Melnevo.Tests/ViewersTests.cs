using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Melnevo.Tests
{
	// Los visores bajo el X de xvfb-run. PdfViewer (IPdfViewer) aun no se compila: se prueba su base
	// FormPdfViewer por sus propios miembros, y se cierra cada ventana modal que abra.
	public class ViewersTests
	{
		private static readonly string Cfdi = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Datos", "cfdi33-timbrado.xml");

		private sealed class Visor : FormPdfViewer
		{
			internal void Abrir(string archivo) => OpenFile(archivo);

			internal void Pulsar(string boton) => Controls.OfType<ToolStrip>().Single().Items[boton].PerformClick();
		}

		[Fact]
		public void PdfViewerAbreUnPdfEnBase64YGuardarEscribeLosMismosBytes()
		{
			var pdf = PdfDePrueba();
			var destino = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
			using (var visor = new Visor())
			{
				visor.PdfBase64(Convert.ToBase64String(pdf));
				Assert.True(visor.HasPdf);
				visor.Show();
				var ventanas = ConVentanas(() => visor.Pulsar("toolStripButtonGuardar"), dialogo =>
				{
					Todos(dialogo).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = destino;
					dialogo.AcceptButton.PerformClick();
				});
				Assert.Single(ventanas);
			}
			Assert.Equal(pdf, File.ReadAllBytes(destino));
			File.Delete(destino);
		}

		[Fact]
		public void PdfViewerAbreUnPdfDesdeArchivo()
		{
			var archivo = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
			File.WriteAllBytes(archivo, PdfDePrueba());
			using (var visor = new Visor())
			{
				Assert.False(visor.HasPdf);
				visor.Abrir(archivo);
				Assert.True(visor.HasPdf);
			}
			File.Delete(archivo);
		}

		[Fact]
		public void PdfViewerMuestraSuErrorConBytesQueNoSonPdf()
		{
			using (var visor = new Visor())
			{
				var ventanas = new List<Form>();
				Assert.Throws<InvalidDataException>(() => ConVentanas(() => visor.PdfBytes(Encoding.UTF8.GetBytes("<cfdi/>")), null, ventanas));
				Assert.Equal("MessageBoxForm", ventanas.Single().GetType().Name);
				Assert.False(visor.HasPdf);
			}
		}

		[Fact]
		public void XmlViewerAbreElXmlDeUnCfdiTimbrado()
		{
			var (codigo, salida) = Host.Run("--close-after", "1000", "Melnevo.XmlViewer", "XmlBytes(@" + Cfdi + ")", "HasXml", "Width=900", "Height=600", "ShowDialog()");
			Assert.True(codigo == 0, salida);
			Assert.Contains("> HasXml" + Environment.NewLine + "True", salida);
		}

		[Fact]
		public void XmlViewerMuestraSuErrorConXmlMalFormado()
		{
			var captura = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
			var (codigo, salida) = Host.Run("--close-after", "1000", "--screenshot", captura, "Melnevo.XmlViewer", "XmlString(<cfdi:Comprobante>)", "HasXml");
			Assert.True(codigo == 0, salida);
			Assert.Contains("> HasXml" + Environment.NewLine + "False", salida);
			// El visor no se muestra: la unica ventana es su cuadro de error.
			Assert.True(File.Exists(captura), salida);
			File.Delete(captura);
		}

		[Fact]
		public void TxtViewerMuestraElTextoConElXmlIndentado()
		{
			var (codigo, salida) = Host.Run("--close-after", "1000", "Melnevo.TxtViewer", "String(<a><b>hola</b></a>)", "Controls", "Width=900", "Height=600", "ShowDialog()");
			Assert.True(codigo == 0, salida);
			Assert.Contains("Text = <a>" + Environment.NewLine + "  <b>hola</b>", salida);
		}

		// Un PDF de una pagina, con su tabla xref.
		private static byte[] PdfDePrueba()
		{
			var objetos = new[]
			{
				"<< /Type /Catalog /Pages 2 0 R >>",
				"<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
				"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 200 200] >>",
			};
			var pdf = new StringBuilder("%PDF-1.4\n");
			var posiciones = new List<int>();
			for (var i = 0; i < objetos.Length; i++)
			{
				posiciones.Add(pdf.Length);
				pdf.Append(i + 1).Append(" 0 obj\n").Append(objetos[i]).Append("\nendobj\n");
			}
			var xref = pdf.Length;
			pdf.Append("xref\n0 ").Append(objetos.Length + 1).Append("\n0000000000 65535 f \n");
			posiciones.ForEach(p => pdf.Append(p.ToString("D10")).Append(" 00000 n \n"));
			pdf.Append("trailer\n<< /Size ").Append(objetos.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
			return Encoding.ASCII.GetBytes(pdf.ToString());
		}

		// Corre la accion y responde (o cierra) cada ventana modal que abra; las devuelve.
		private static List<Form> ConVentanas(Action accion, Action<Form> responder = null, List<Form> vistas = null)
		{
			vistas = vistas ?? new List<Form>();
			using (var timer = new Timer { Interval = 300 })
			{
				timer.Tick += (s, e) =>
				{
					foreach (var ventana in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !vistas.Contains(f)).ToList())
					{
						vistas.Add(ventana);
						if (responder != null) responder(ventana);
						else ventana.Close();
					}
				};
				timer.Start();
				accion();
			}
			return vistas;
		}

		private static IEnumerable<Control> Todos(Control control)
		{
			return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos(c)));
		}
	}
}

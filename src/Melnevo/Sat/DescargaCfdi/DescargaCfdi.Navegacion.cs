using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Core;

namespace Melnevo.Sat.DescargaCfdi
{

	public partial class DescargaCfdi : ILoginSession
	{

		private async Task ListadoCfdiListo()
		{
			this.SetStatusAsync("DescargaCfdi.ListadoCfdiListo", false);
			if (this.browser.Document == null || this.DetenerDescarga)
			{
				return;
			}
			HtmlElement element = this.browser.Document.GetElementById("ctl00_MainContent_TxtUUID");
			if (element == null)
			{
				throw new Exception("DescargaCfdi.ListadoCfdiListo.mensaje");
			}
			element.InvokeMember("value");
			while (!this.DetenerDescarga)
			{
				await DescargaCfdi.DelayAsync(500);
				this.UpdateHeartBeat();
				element = this.browser.Document.GetElementById("ctl00_MainContent_BtnDescarga");
				if (element != null && !string.Equals(element.GetAttribute("disabled"), "disabled"))
				{
					break;
				}
			}
			element = this.browser.Document.GetElementById("ctl00_MainContent_BtnDescarga");
			if (element == null)
			{
				throw new Exception("DescargaCfdi.ListadoCfdiListo.CapturaDescarga");
			}
			element.SetAttribute("onclick", this.consulta.ToString());
			if (element.GetAttribute("onclick") != this.consulta.ToString())
			{
				throw new Exception("DescargaCfdi.ListadoCfdiListo.CapturaDescarga" + element.TagName + element.GetAttribute("onclick") + this.consulta.ToString());
			}
		}

		private async Task EsperarResultadosAsync(string reference)
		{
			this.SetStatusAsync("DescargaCfdi.CuerpoIncidenciaListo", false);
			if (this.browser.Document == null || this.DetenerDescarga)
			{
				return;
			}
			this.SetStatusAsync("DescargaCfdi.CuerpoIncidenciaListo.url" + reference, false);
			while (!this.DetenerDescarga)
			{
				if (!this.Conectado)
				{
					return;
				}
				HtmlElement htmlElement = this.browser.Document.GetElementById("ctl00_MainContent_LblTextoError");
				if (htmlElement == null)
				{
					await DescargaCfdi.DelayAsync(3000);
					continue;
				}
				this.SetStatusAsync("DescargaCfdi.CuerpoIncidenciaListo.mensaje" + htmlElement.InnerText, false);
				if (htmlElement.InnerText.Trim().Contains("No se encontró información de tu búsqueda"))
				{
					EventHandler mensajeCambiado = this.resetHandlers;
					if (mensajeCambiado != null)
					{
						mensajeCambiado(true, EventArgs.Empty);
					}
					this.ResetHeartBeat();
					break;
				}
				HtmlElement htmlElement2 = this.browser.Document.GetElementById("ctl00_MainContent_CeldaError");
				if (htmlElement2 != null)
				{
					if (!htmlElement2.InnerText.Trim().Contains("Se ha superado el límite de descarga diario por folio"))
					{
						this.SetStatusAsync("DescargaCfdi.CuerpoIncidenciaListo.CeldaError" + htmlElement2.InnerText, false);
						this.consulta.Fallida = true;
						EventHandler mensajeCambiado2 = this.resetHandlers;
						if (mensajeCambiado2 != null)
						{
							mensajeCambiado2(true, EventArgs.Empty);
						}
						this.SetStatusAsync("DescargaCfdi.CuerpoIncidenciaListo pausa();", false);
						this.ResetHeartBeat();
						return;
					}
				}
				this.UpdateHeartBeat();
				await DescargaCfdi.DelayAsync(3000);
			}
			if (!this.DetenerDescarga)
			{
				this.consulta.NoResultados = this.browser.Document.GetElementById("ctl00_MainContent_CuadroResultados") == null;
			}
		}

		private async Task<DateTime> Paginacion()
		{
			this.SetStatusAsync("DescargaCfdi.Paginacion", false);
			if (this.browser.Document == null || this.DetenerDescarga)
			{
				return default(DateTime);
			}
			int Contador = 1;
			while (this.browser.Document.GetElementById("ctl00_MainContent_PaginacionContenedorPaginas") == null)
			{
				Contador++;
				if (Contador == 4)
				{
					Contador = 1;
				}
				if (this.DetenerDescarga)
				{
					return default(DateTime);
				}
				this.SetStatusAsync("DescargaCfdi.Paginacion.ctl00_MainContent_PaginacionContenedorPaginas.Contador" + new string('.', Contador), false);
				await DescargaCfdi.DelayAsync(500);
			}
			HtmlDocument document = this.browser.Document;
			HtmlElement elem = document?.All.Cast<HtmlElement>().FirstOrDefault((HtmlElement a) => a.GetAttribute("id").EsEn("ctl00_MainContent_ModalOperacionExitosa"));
			if (elem == null)
			{
				throw new Exception("DescargaCfdi.Paginacion.ctl00_MainContent_ModalOperacionExitosa");
			}
			this.SetStatusAsync("DescargaCfdi.Paginacion.ctl00_MainContent_PaginacionContenedorPaginas" + elem, false);
			List<HtmlElement> source = (from a in elem.Children.Cast<HtmlElement>()
										where a.GetAttribute("text").EsEn("Búsqueda Actual:")
										where !a.Children.Cast<HtmlElement>().Any<HtmlElement>((HtmlElement b) => b.GetAttribute("src").Contieneiu("OFF"))
										select a).ToList();
			if (!source.Any())
			{
				return default(DateTime);
			}
			this.SetStatusAsync("DescargaCfdi.Paginacion.ctl00_MainContent_PaginacionContenedorPaginas" + source.Count, false);
			IEnumerable<HtmlElement> source2 = source.SelectMany((HtmlElement a) => from b in a.Children.Cast<HtmlElement>()
																					where b.GetAttribute("className").EsEn("Informacion", "pagination")
																					select b);
			IList<HtmlElement> list = source2 as IList<HtmlElement> ?? source2.ToList();
			if (!list.Any())
			{
				return default(DateTime);
			}
			string fechaProximaConsulta = string.Empty;
			EventHandler listadoPaginasListas = this.listingHandler;
			if (listadoPaginasListas != null)
			{
				listadoPaginasListas(true, EventArgs.Empty);
			}
			this.SetStatusAsync("DescargaCfdi.Paginacion.elementos" + list.Count, false);
			IEnumerable<DescargaCfdiResultado> descargaCfdi = list.TakeWhile(this.NotStopped)
				.Select((HtmlElement a) => new DescargaCfdiResultado(a))
				.Where(this.IsNewResult);
			foreach (DescargaCfdiResultado resultado in descargaCfdi)
			{
				if (this.DetenerDescarga)
				{
					return default(DateTime);
				}
				this.UpdateHeartBeat();
				this.consulta.results.Add(resultado);
				fechaProximaConsulta = resultado.FechaEmision;
				EventHandler resultadoProcesado = this.changedHandler;
				if (resultadoProcesado != null)
				{
					resultadoProcesado(resultado, EventArgs.Empty);
				}
			}
			listadoPaginasListas = this.listingHandler;
			if (listadoPaginasListas != null)
			{
				listadoPaginasListas(false, EventArgs.Empty);
			}
			if (string.IsNullOrEmpty(fechaProximaConsulta))
			{
				fechaProximaConsulta = this.consulta.results.LastOrDefault()?.FechaEmision;
			}
			return string.IsNullOrEmpty(fechaProximaConsulta) ? default(DateTime) : DateTime.Parse(fechaProximaConsulta);
		}

		private async Task Navegar(Uri url)
		{
			this.SetStatusAsync("DescargaCfdi.Navegar.url" + url.ToString(), false);
			this.browser.Url = url;
			this.SetStatusAsync("DescargaCfdi.Navegar", false);
			while (this.browser.ReadyState != WebBrowserReadyState.Complete && !this.DetenerDescarga)
			{
				await DescargaCfdi.DelayAsync(500);
				this.UpdateHeartBeat();
			}
			if (this.DetenerDescarga)
			{
				return;
			}
			this.SetStatusAsync("DescargaCfdi.Navegar.ReadyState", false);
			while (this.browser.Url == new Uri("about:blank") && !this.DetenerDescarga)
			{
				await DescargaCfdi.DelayAsync(500);
				this.UpdateHeartBeat();
			}
			if (this.DetenerDescarga)
			{
				return;
			}
			this.SetStatusAsync("DescargaCfdi.Navegar.Document.Url.url", false);
			while (this.browser.ReadyState != WebBrowserReadyState.Complete && !this.DetenerDescarga)
			{
				await DescargaCfdi.DelayAsync(500);
				this.UpdateHeartBeat();
			}
			if (this.DetenerDescarga)
			{
				return;
			}
			this.SetStatusAsync("DescargaCfdi.Navegar.Document", false);
			if (this.browser.Url != url)
			{
				throw new Exception("DescargaCfdi.Navegar.url" + url.OriginalString);
			}
			while (this.browser.Document == null && !this.DetenerDescarga)
			{
				await DescargaCfdi.DelayAsync(500);
				this.UpdateHeartBeat();
			}
		}
	}
}

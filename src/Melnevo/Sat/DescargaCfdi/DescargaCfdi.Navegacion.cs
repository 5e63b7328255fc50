/*
 * Drives a WebBrowser control through the stages of a CFDI search page by polling the live DOM on
 * short delays instead of waiting for events. Navegar loads a URL and waits until it is fully
 * ready; ListadoCfdiListo waits for the download button to become enabled and rewrites its click
 * handler from the current query. EsperarResultadosAsync watches the page's error labels, and
 * Paginacion collects the result rows into the query. Every step checks DetenerDescarga and calls
 * UpdateHeartBeat while waiting, and all of them share the browser and the consulta object.
 */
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
			// A missing document or a stop request ends the step quietly, with no exception.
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
			// Polls every 500 ms until the button exists and its disabled attribute is not
			// "disabled". A stop request also ends the loop, and the lookup below then runs
			// anyway.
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
			// The onclick is replaced with the query's string form and read back, so a page that
			// rejects the change fails loudly here.
			element.SetAttribute("onclick", this.consulta.ToString());
			if (element.GetAttribute("onclick") != this.consulta.ToString())
			{
				throw new Exception("DescargaCfdi.ListadoCfdiListo.CapturaDescarga" + element.TagName + element.GetAttribute("onclick") + this.consulta.ToString());
			}
		}

		private async Task EsperarResultadosAsync(string descripcion)
		{
			this.SetStatusAsync("DescargaCfdi.CuerpoIncidenciaListo", false);
			if (this.browser.Document == null || this.DetenerDescarga)
			{
				return;
			}
			this.SetStatusAsync("DescargaCfdi.CuerpoIncidenciaListo.url" + descripcion, false);
			// The loop ends only on a stop request, a lost connection, the "no information"
			// message or a non-quota error cell. A daily-limit cell and a page without the label
			// both keep it waiting in 3 s steps.
			while (!this.DetenerDescarga)
			{
				if (!this.Conectado)
				{
					return;
				}
				HtmlElement textoError = this.browser.Document.GetElementById("ctl00_MainContent_LblTextoError");
				if (textoError == null)
				{
					await DescargaCfdi.DelayAsync(3000);
					continue;
				}
				this.SetStatusAsync("DescargaCfdi.CuerpoIncidenciaListo.mensaje" + textoError.InnerText, false);
				if (textoError.InnerText.Trim().Contains("No se encontró información de tu búsqueda"))
				{
					// An empty search raises the reset handlers with true as sender and then
					// breaks, so NoResultados is still set below.
					EventHandler resetHandler = this.resetHandlers;
					if (resetHandler != null)
					{
						resetHandler(true, EventArgs.Empty);
					}
					this.ResetHeartBeat();
					break;
				}
				HtmlElement celdaError = this.browser.Document.GetElementById("ctl00_MainContent_CeldaError");
				if (celdaError != null)
				{
					// Any error cell other than the daily-limit one marks the query as failed and
					// returns before NoResultados is set.
					if (!celdaError.InnerText.Trim().Contains("Se ha superado el límite de descarga diario por folio"))
					{
						this.SetStatusAsync("DescargaCfdi.CuerpoIncidenciaListo.CeldaError" + celdaError.InnerText, false);
						this.consulta.Fallida = true;
						EventHandler resetHandler = this.resetHandlers;
						if (resetHandler != null)
						{
							resetHandler(true, EventArgs.Empty);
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
			// The counter cycles 2, 3, 1, 2, … and sets how many dots follow the status text while
			// the pagination container is missing.
			int contador = 1;
			while (this.browser.Document.GetElementById("ctl00_MainContent_PaginacionContenedorPaginas") == null)
			{
				contador++;
				if (contador == 4)
				{
					contador = 1;
				}
				if (this.DetenerDescarga)
				{
					return default(DateTime);
				}
				this.SetStatusAsync("DescargaCfdi.Paginacion.ctl00_MainContent_PaginacionContenedorPaginas.Contador" + new string('.', contador), false);
				await DescargaCfdi.DelayAsync(500);
			}
			HtmlDocument document = this.browser.Document;
			HtmlElement elem = document?.All.Cast<HtmlElement>().FirstOrDefault((HtmlElement a) => a.GetAttribute("id").EsEn("ctl00_MainContent_ModalOperacionExitosa"));
			if (elem == null)
			{
				throw new Exception("DescargaCfdi.Paginacion.ctl00_MainContent_ModalOperacionExitosa");
			}
			this.SetStatusAsync("DescargaCfdi.Paginacion.ctl00_MainContent_PaginacionContenedorPaginas" + elem, false);
			// Keeps children matching "Búsqueda Actual:" that have no child whose src contains
			// "OFF", as judged by ContieneIgnorandoMayusculas.
			List<HtmlElement> busquedas = (from a in elem.Children.Cast<HtmlElement>()
										where a.GetAttribute("text").EsEn("Búsqueda Actual:")
										where !a.Children.Cast<HtmlElement>().Any<HtmlElement>((HtmlElement b) => b.GetAttribute("src").ContieneIgnorandoMayusculas("OFF"))
										select a).ToList();
			if (!busquedas.Any())
			{
				return default(DateTime);
			}
			this.SetStatusAsync("DescargaCfdi.Paginacion.ctl00_MainContent_PaginacionContenedorPaginas" + busquedas.Count, false);
			IEnumerable<HtmlElement> renglones = busquedas.SelectMany((HtmlElement a) => from b in a.Children.Cast<HtmlElement>()
																					where b.GetAttribute("className").EsEn("Informacion", "pagination")
																					select b);
			// The row query is made into a list when it is not one already, so it is counted and
			// enumerated only once.
			IList<HtmlElement> listaRenglones = renglones as IList<HtmlElement> ?? renglones.ToList();
			if (!listaRenglones.Any())
			{
				return default(DateTime);
			}
			string fechaProximaConsulta = string.Empty;
			EventHandler listado = this.listingHandler;
			if (listado != null)
			{
				listado(true, EventArgs.Empty);
			}
			this.SetStatusAsync("DescargaCfdi.Paginacion.elementos" + listaRenglones.Count, false);
			// This query is lazy. NotStopped, the constructor and IsNewResult run only as the
			// foreach below pulls each row.
			IEnumerable<DescargaCfdiResultado> resultados = listaRenglones.TakeWhile(this.NotStopped)
				.Select((HtmlElement a) => new DescargaCfdiResultado(a))
				.Where(this.IsNewResult);
			foreach (DescargaCfdiResultado resultado in resultados)
			{
				// Returning here skips the listingHandler(false) call below.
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
			listado = this.listingHandler;
			if (listado != null)
			{
				listado(false, EventArgs.Empty);
			}
			// When no row was new, the date comes from the last stored result. With no results at
			// all, the default DateTime is returned.
			if (string.IsNullOrEmpty(fechaProximaConsulta))
			{
				fechaProximaConsulta = this.consulta.results.LastOrDefault()?.FechaEmision;
			}
			// DateTime.Parse uses the current culture and throws if FechaEmision is not a readable
			// date.
			return string.IsNullOrEmpty(fechaProximaConsulta) ? default(DateTime) : DateTime.Parse(fechaProximaConsulta);
		}

		private async Task Navegar(Uri url)
		{
			this.SetStatusAsync("DescargaCfdi.Navegar.url" + url.ToString(), false);
			this.browser.Url = url;
			this.SetStatusAsync("DescargaCfdi.Navegar", false);
			// Waits for ReadyState to reach Complete, then for the URL to leave about:blank, then
			// for Complete again. The second wait covers a load that starts only after the blank
			// page. Each wait polls every 500 ms and returns early on a stop request.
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
			// Uri equality is used here, so a redirect to any other address raises an exception.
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

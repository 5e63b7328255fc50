using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Core;

namespace Melnevo.Sat.DescargaCfdi
{
	/// <summary>
	/// Descarga de los CFDI emitidos y recibidos del portal del SAT: inicia la sesión en un navegador,
	/// consulta, lee los resultados y guarda sus archivos en la base de datos.
	/// </summary>
	[ComVisible(false)]
	public partial class DescargaCfdi : ILoginSession
	{
		private const int EsperaMaxima = 20000;

		private readonly Melnevo.Controles.WebBrowser browser;

		private DescargaCfdiParametros parametros = new DescargaCfdiParametros();

		internal DescargaCfdiConsulta consulta;

		private List<DescargaCfdiConsultaEmitidos> emitidosConsultas = new List<DescargaCfdiConsultaEmitidos>();

		private List<DescargaCfdiConsultaRecibidos> recibidosConsultas = new List<DescargaCfdiConsultaRecibidos>();

		private DateTime fechaConsulta;

		private string usuario = string.Empty;

		private string password = string.Empty;

		private bool autenticado;

		private EventHandler changedHandler;

		private EventHandler listingHandler;

		private EventHandler resetHandlers;

		private StatusChangeEventArgs statusChange;

		private AutenticadoChangeEventArgs autenticadoHandlers;

		private HeartBeatEventArgs heartBeatHandlers;

		private NewCfdiAcuseEventArgs acuseHandlers;

		private NewCfdiAcuseEventArgs acuseUuidHandlers;

		private NewCfdiDetalleEventArgs detalleHandlers;

		private NewCfdiDetalleEventArgs detalleUuidHandlers;

		private NewCfdiPdfEventArgs pdfHandlers;

		private NewCfdiPdfEventArgs pdfUuidHandlers;

		private NewCfdiXmlEventArgs xmlHandlers;

		private NewCfdiXmlEventArgs xmlUuidHandlers;

		public DescargaCfdi()
		{
			browser = new Melnevo.Controles.WebBrowser();
			browser.ScriptErrorsSuppressed = true;
			browser.Navigating += OnNavigating;
			browser.ProgressChanged += OnProgressChanged;
			Conectado = NetworkInterface.GetIsNetworkAvailable();
			NetworkChange.NetworkAvailabilityChanged += OnNetworkAvailabilityChanged;
		}

		public event AutenticadoChangeEventArgs Autenticado
		{
			add { autenticadoHandlers += value; }
			remove { autenticadoHandlers -= value; }
		}

		public event HeartBeatEventArgs HeartBeat
		{
			add { heartBeatHandlers += value; }
			remove { heartBeatHandlers -= value; }
		}

		public event NewCfdiAcuseEventArgs NewCfdiAcuse
		{
			add { acuseHandlers += value; }
			remove { acuseHandlers -= value; }
		}

		public event NewCfdiDetalleEventArgs NewCfdiDetalle
		{
			add { detalleHandlers += value; }
			remove { detalleHandlers -= value; }
		}

		public event NewCfdiPdfEventArgs NewCfdiPdf
		{
			add { pdfHandlers += value; }
			remove { pdfHandlers -= value; }
		}

		public event NewCfdiXmlEventArgs NewCfdiXml
		{
			add { xmlHandlers += value; }
			remove { xmlHandlers -= value; }
		}

		/// <summary>
		/// Cierto mientras la sesión iniciada por <see cref="Login"/> siga abierta.
		/// </summary>
		internal bool SesionValida()
		{
			return autenticado && !SesionTerminada;
		}

		/// <summary>
		/// Orden de detener la consulta o la descarga en curso.
		/// </summary>
		internal bool DetenerDescarga { get; private set; }

		internal bool Conectado { get; private set; }

		internal bool SesionTerminada { get; private set; }

		internal string LicenseCode { get; set; }

		internal string Cmes_txt_codigo { get; set; }

		internal void AddResetHandler(EventHandler value)
		{
			resetHandlers += value;
		}

		/// <summary>
		/// Abre el portal y, si pide la sesión, la inicia con el usuario y la contraseña.
		/// </summary>
		/// <returns>Cierto si el portal quedó en la página de consulta.</returns>
		public bool Login()
		{
			SetStatus("Iniciando sesión en el portal del SAT", true);
			Uri inicio = new Uri("https://portalcfdi.example/ConsultaEmisor.aspx");
			browser.Url = inicio;
			if (EsperarDocumento() && browser.Url != inicio)
			{
				HtmlElement usuario = browser.Document.GetElementsByTagName("input").Cast<HtmlElement>().FirstOrDefault(e => e.GetAttribute("type").EsEn("text"));
				HtmlElement clave = browser.Document.GetElementsByTagName("input").Cast<HtmlElement>().FirstOrDefault(e => e.GetAttribute("type").EsEn("password"));
				if (usuario != null && clave != null && browser.Document.Forms.Count > 0)
				{
					usuario.SetAttribute("value", Usuario);
					clave.SetAttribute("value", Password);
					browser.Document.Forms[0].InvokeMember("submit");
					EsperarDocumento();
				}
			}
			ResetHeartBeat();
			autenticado = browser.Document != null && browser.Url == inicio;
			SesionTerminada = !autenticado;
			autenticadoHandlers?.Invoke(autenticado);
			SetStatus(autenticado ? "Sesión iniciada" : "No se pudo iniciar la sesión en el portal del SAT", true);
			return autenticado;
		}

		// Espera a que el navegador termine de cargar la página, a lo más EsperaMaxima milisegundos.
		private bool EsperarDocumento()
		{
			for (int espera = 0; espera < EsperaMaxima && !DetenerDescarga && browser.ReadyState != WebBrowserReadyState.Complete; espera += 50)
			{
				UpdateHeartBeat();
				WaitMilliseconds(50);
				Application.DoEvents();
			}
			return browser.ReadyState == WebBrowserReadyState.Complete && browser.Document != null;
		}

		public void Detener(bool detener)
		{
			DetenerDescarga = detener;
			SetStatus(detener ? "Deteniendo" : "Continuando", true);
		}

		/// <summary>
		/// Deja la descarga como recién creada: sin sesión, consultas ni orden de detener.
		/// </summary>
		public void Reiniciar()
		{
			DetenerDescarga = false;
			autenticado = false;
			consulta = null;
			emitidosConsultas.Clear();
			recibidosConsultas.Clear();
			resetHandlers?.Invoke(this, EventArgs.Empty);
			autenticadoHandlers?.Invoke(false);
			ResetHeartBeat();
			SetStatus("Reiniciado", true);
		}

		internal Task SetStatusAsync(string status, bool mostrar)
		{
			SetStatus(status, mostrar);
			return Task.CompletedTask;
		}

		// Marca el inicio de una consulta: quita la orden de detener y enciende la actividad.
		private void ProgressStart(bool iniciar)
		{
			if (iniciar)
				DetenerDescarga = false;
			UpdateHeartBeat();
		}

		// Descarga y guarda los archivos de los resultados de la consulta: acuse, XML, detalle y PDF.
		internal async Task GuardarArchivosAsync()
		{
			await GuardarAcusesAsync();
			await GuardarXmlAsync();
			await GuardarDetallesAsync();
			await GuardarPdfsAsync();
		}

		private void UpdateHeartBeat()
		{
			heartBeatHandlers?.Invoke(DateTime.Now.ToString("HH:mm:ss"));
		}

		private void ResetHeartBeat()
		{
			heartBeatHandlers?.Invoke(string.Empty);
		}

		private static DescargaCfdiConsultaEmitidos ToDescargaCfdiConsultaEmitidos(DescargaCfdiConsulta consulta)
		{
			return (DescargaCfdiConsultaEmitidos)consulta;
		}

		private static DescargaCfdiConsultaRecibidos ToDescargaCfdiConsultaRecibidos(DescargaCfdiConsulta consulta)
		{
			return (DescargaCfdiConsultaRecibidos)consulta;
		}

		internal static void WaitMilliseconds(int milliseconds)
		{
			Thread.Sleep(milliseconds);
		}

		private static Task DelayAsync(int milliseconds)
		{
			return Task.Delay(milliseconds);
		}
	}
}

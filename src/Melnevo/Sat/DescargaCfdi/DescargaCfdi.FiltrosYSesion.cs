using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using Core;

namespace Melnevo.Sat.DescargaCfdi
{
    public partial class DescargaCfdi : ILoginSession
    {
        void OnNetworkAvailabilityChanged(object sender, NetworkAvailabilityEventArgs e)
        {
            SetStatus(String.Format("{0} Cambio a: {1}", "DescargaCfdi", e.IsAvailable), false);
            Conectado = e.IsAvailable;
        }

        internal DescargaCfdiParametros DescargaCfdiParametros
        {
            get { return parametros; }
            set { parametros = value; }
        }

        String BuildIssuedQuery()
        {
            DescargaCfdiConsultaEmitidos v_decf_parms = ToDescargaCfdiConsultaEmitidos(consulta);
            SetStatus(String.Format("{0} browser.ReadyState", "DescargaCfdi"), false);
            if (browser.Document == null || DetenerDescarga)
                return String.Empty;
            DateTime l_dia = v_decf_parms.Inicial;

            var filtrofecha = browser.Document.GetElementById("ctl00_MainContent_CldFechaInicial2_DdlMes");

            if (ReferenceEquals(filtrofecha, null))
                throw new Exception(String.Format("Elemento no encontrado: {0}", "Filtro fecha:ctl00_MainContent_CldFechaInicial2_DdlMes"));

            filtrofecha.SetAttribute("value", l_dia.ToString("dd/MM/yyyy"));

            var valor = filtrofecha.GetAttribute("value");

            if (valor != l_dia.ToString("dd/MM/yyyy"))
                throw new Exception(String.Format("EstadoSistema:{0},{1},{2}", filtrofecha.Id, filtrofecha.GetAttribute("value"), l_dia.ToString("dd/MM/yyyy")));

            var filtrohora = browser.Document.GetElementById("ctl00_MainContent_CldFechaInicial2_DdlHora");

            if (ReferenceEquals(filtrohora, null))
                throw new Exception(String.Format("Elemento no encontrado: {0}", "Filtro fecha:ctl00_MainContent_CldFechaInicial2_DdlHora"));

            filtrohora.SetAttribute("value", $"{l_dia.Hour}");

            valor = filtrohora.GetAttribute("value");

            if (valor != $"{l_dia.Hour}")
                throw new Exception(String.Format("EstadoSistema:{0},{1},{2}", filtrohora.Id, filtrohora.GetAttribute("value"), l_dia.Hour));

            var filtrominuto = browser.Document.GetElementById("ctl00_MainContent_CldFechaInicial2_DdlMinuto");

            if (ReferenceEquals(filtrominuto, null))
                throw new Exception(String.Format("Elemento no encontrado: {0}", "Filtro fecha:ctl00_MainContent_CldFechaInicial2_DdlMinuto"));

            filtrominuto.SetAttribute("value", $"{l_dia.Minute}");

            valor = filtrominuto.GetAttribute("value");

            if (valor != $"{l_dia.Minute}")
                throw new Exception(String.Format("EstadoSistema:{0},{1},{2}", filtrominuto.Id, filtrominuto.GetAttribute("value"), l_dia.Minute));

            var filtrosegundo = browser.Document.GetElementById("ctl00_MainContent_CldFechaInicial2_DdlSegundo");

            if (ReferenceEquals(filtrosegundo, null))
                throw new Exception(String.Format("Elemento no encontrado: {0}", "Filtro fecha:ctl00_MainContent_CldFechaInicial2_DdlSegundo"));

            filtrosegundo.SetAttribute("value", $"{l_dia.Second}");

            valor = filtrosegundo.GetAttribute("value");

            if (valor != $"{l_dia.Second}")
                throw new Exception(String.Format("EstadoSistema:{0},{1},{2}", filtrosegundo.Id, filtrosegundo.GetAttribute("value"), l_dia.Second));

            DateTime l_diafecha2 = v_decf_parms.Final;

            var filtrofecha2 = browser.Document.GetElementById("ctl00_MainContent_CldFechaFinal2_DdlMes");

            if (ReferenceEquals(filtrofecha2, null))
                throw new Exception(String.Format("Elemento no encontrado: {0}", "Filtro fecha:ctl00_MainContent_CldFechaFinal2_DdlMes"));

            filtrofecha2.SetAttribute("value", l_diafecha2.ToString("dd/MM/yyyy"));

            valor = filtrofecha2.GetAttribute("value");

            if (valor != l_diafecha2.ToString("dd/MM/yyyy"))
                throw new Exception(String.Format("EstadoSistema:{0},{1},{2}", filtrofecha2.Id, filtrofecha2.GetAttribute("value"), l_diafecha2.ToString("dd/MM/yyyy")));

            var filtrohora2 = browser.Document.GetElementById("ctl00_MainContent_CldFechaFinal2_DdlHora");

            if (ReferenceEquals(filtrohora2, null))
                throw new Exception(String.Format("Elemento no encontrado: {0}", "Filtro fecha:ctl00_MainContent_CldFechaFinal2_DdlHora"));

            filtrohora2.SetAttribute("value", $"{l_diafecha2.Hour}");

            valor = filtrohora2.GetAttribute("value");

            if (valor != $"{l_diafecha2.Hour}")
                throw new Exception(String.Format("EstadoSistema:{0},{1},{2}", filtrohora2.Id, filtrohora2.GetAttribute("value"), l_diafecha2.Hour));

            var filtrominuto2 = browser.Document.GetElementById("ctl00_MainContent_CldFechaFinal2_DdlMinuto");

            if (ReferenceEquals(filtrominuto2, null))
                throw new Exception(String.Format("Elemento no encontrado: {0}", "Filtro fecha:ctl00_MainContent_CldFechaFinal2_DdlMinuto"));

            filtrominuto2.SetAttribute("value", $"{l_diafecha2.Minute}");

            valor = filtrominuto2.GetAttribute("value");

            if (valor != $"{l_diafecha2.Minute}")
                throw new Exception(String.Format("EstadoSistema:{0},{1},{2}", filtrominuto2.Id, filtrominuto2.GetAttribute("value"), l_diafecha2.Minute));

            var filtrosegundo2 = browser.Document.GetElementById("ctl00_MainContent_CldFechaFinal2_DdlSegundo");

            if (ReferenceEquals(filtrosegundo2, null))
                throw new Exception(String.Format("Elemento no encontrado: {0}", "Filtro fecha:ctl00_MainContent_CldFechaFinal2_DdlSegundo"));

            filtrosegundo2.SetAttribute("value", $"{l_diafecha2.Second}");

            valor = filtrosegundo2.GetAttribute("value");

            if (valor != $"{l_diafecha2.Second}")
                throw new Exception(String.Format("EstadoSistema:{0},{1},{2}", filtrosegundo2.Id, filtrosegundo2.GetAttribute("value"), l_diafecha2.Second));

            var buscarpor = browser.Document.GetElementById("ctl00_MainContent_DdlCriterio");

            if (ReferenceEquals(buscarpor, null))
                throw new Exception(String.Format("Elemento no encontrado: {0}", "Filtro fecha:ctl00_MainContent_DdlCriterio"));

            buscarpor.SetAttribute("value", v_decf_parms.Estado);

            if (buscarpor.GetAttribute("value") != v_decf_parms.Estado)
                throw new Exception(String.Format("EstadoSistema:{0},{1},{2}", buscarpor.Id, buscarpor.GetAttribute("value"), v_decf_parms.Estado));

            var tipocomprobante = browser.Document.GetElementById("ctl00_MainContent_DdlTipoComprobante");

            if (ReferenceEquals(tipocomprobante, null))
                throw new Exception(String.Format("Elemento no encontrado: {0}", "ctl00_MainContent_DdlTipoComprobante"));

            tipocomprobante.SetAttribute("value", v_decf_parms.Complemento);

            if (tipocomprobante.GetAttribute("value") != v_decf_parms.Complemento)
                throw new Exception(String.Format("EstadoSistema:{0},{1},{2}", tipocomprobante.Id, tipocomprobante.GetAttribute("value"), v_decf_parms.Complemento));

            var buscar = browser.Document.GetElementById("ctl00_MainContent_BtnBusqueda");

            if (ReferenceEquals(buscar, null))
                throw new Exception(String.Format("Elemento no encontrado: {0}", "Boton buscar:ctl00_MainContent_BtnBusqueda"));

            buscar.InvokeMember("click");

            var fechainicial = v_decf_parms.Inicial.ToString("yyyy-MM-dd HH:mm:ss").Replace(" 00:00:00", String.Empty);
            var fechafinal = v_decf_parms.Final.ToString("yyyy-MM-dd HH:mm:ss");

            return String.Format("{0} - {1}", fechainicial, fechafinal.Replace(String.Format("{0}-", v_decf_parms.Inicial.Year), String.Empty).Replace(" 23:59:59", String.Empty));
        }

        String BuildReceivedQuery()
        {
            DescargaCfdiConsultaRecibidos v_decf_parms = ToDescargaCfdiConsultaRecibidos(consulta);
            SetStatus(String.Format("{0} browser.ReadyState", "DescargaCfdi"), false);
            if (browser.Document == null || DetenerDescarga)
                return String.Empty;

            var filtroanio = browser.Document.GetElementById("ctl00_MainContent_CldFechaFinal2_DdlAnio");

            if (ReferenceEquals(filtroanio, null))
                throw new Exception(String.Format("Elemento no encontrado: {0}", "Filtro fecha:ctl00_MainContent_CldFechaFinal2_DdlAnio"));

            filtroanio.SetAttribute("value", v_decf_parms.Year);

            if (filtroanio.GetAttribute("value") != v_decf_parms.Year)
                throw new Exception(String.Format("EstadoSistema:{0},{1},{2}", filtroanio.Id, filtroanio.GetAttribute("value"), v_decf_parms.Year));

            var filtromes = browser.Document.GetElementById("ctl00_MainContent_CldFechaFinal2_DdlMes");

            if (ReferenceEquals(filtromes, null))
                throw new Exception(String.Format("Elemento no encontrado: {0}", "Filtro fecha:ctl00_MainContent_CldFechaFinal2_DdlMes"));

            filtromes.SetAttribute("value", v_decf_parms.Month);

            if (filtromes.GetAttribute("value") != v_decf_parms.Month)
                throw new Exception(String.Format("EstadoSistema:{0},{1},{2}", filtromes.Id, filtromes.GetAttribute("value"), v_decf_parms.Month));

            var filtrodia = browser.Document.GetElementById("ctl00_MainContent_CldFechaFinal2_DdlDia");

            if (ReferenceEquals(filtrodia, null))
                throw new Exception(String.Format("Elemento no encontrado: {0}", "Filtro fecha:ctl00_MainContent_CldFechaFinal2_DdlDia"));

            filtrodia.SetAttribute("value", v_decf_parms.Day);

            if (filtrodia.GetAttribute("value") != v_decf_parms.Day)
                throw new Exception(String.Format("EstadoSistema:{0},{1},{2}", filtrodia.Id, filtrodia.GetAttribute("value"), v_decf_parms.Day));

            var filtrohora = browser.Document.GetElementById("ctl00_MainContent_CldFechaInicial2_DdlHora");

            if (ReferenceEquals(filtrohora, null))
                throw new Exception(String.Format("Elemento no encontrado: {0}", "Filtro fecha:ctl00_MainContent_CldFechaInicial2_DdlHora"));

            filtrohora.SetAttribute("value", v_decf_parms.InitialHour);

            if (filtrohora.GetAttribute("value") != v_decf_parms.InitialHour)
                throw new Exception(String.Format("EstadoSistema:{0},{1},{2}", filtrohora.Id, filtrohora.GetAttribute("value"), v_decf_parms.InitialHour));

            var filtrominuto = browser.Document.GetElementById("ctl00_MainContent_CldFechaInicial2_DdlMinuto");

            if (ReferenceEquals(filtrominuto, null))
                throw new Exception(String.Format("Elemento no encontrado: {0}", "Filtro fecha:ctl00_MainContent_CldFechaInicial2_DdlMinuto"));

            filtrominuto.SetAttribute("value", v_decf_parms.InitialMinute);

            if (filtrominuto.GetAttribute("value") != v_decf_parms.InitialMinute)
                throw new Exception(String.Format("EstadoSistema:{0},{1},{2}", filtrominuto.Id, filtrominuto.GetAttribute("value"), v_decf_parms.InitialMinute));

            var filtrosegundo = browser.Document.GetElementById("ctl00_MainContent_CldFechaInicial2_DdlSegundo");

            if (ReferenceEquals(filtrosegundo, null))
                throw new Exception(String.Format("Elemento no encontrado: {0}", "Filtro fecha:ctl00_MainContent_CldFechaInicial2_DdlSegundo"));

            filtrosegundo.SetAttribute("value", v_decf_parms.InitialSecond);

            if (filtrosegundo.GetAttribute("value") != v_decf_parms.InitialSecond)
                throw new Exception(String.Format("EstadoSistema:{0},{1},{2}", filtrosegundo.Id, filtrosegundo.GetAttribute("value"), v_decf_parms.InitialSecond));

            var filtrohora2 = browser.Document.GetElementById("ctl00_MainContent_CldFechaFinal2_DdlHora");

            if (ReferenceEquals(filtrohora2, null))
                throw new Exception(String.Format("Elemento no encontrado: {0}", "Filtro fecha:ctl00_MainContent_CldFechaFinal2_DdlHora"));

            filtrohora2.SetAttribute("value", v_decf_parms.LastHour);

            if (filtrohora2.GetAttribute("value") != v_decf_parms.LastHour)
                throw new Exception(String.Format("EstadoSistema:{0},{1},{2}", filtrohora2.Id, filtrohora2.GetAttribute("value"), v_decf_parms.LastHour));

            var filtrominuto2 = browser.Document.GetElementById("ctl00_MainContent_CldFechaFinal2_DdlMinuto");

            if (ReferenceEquals(filtrominuto2, null))
                throw new Exception(String.Format("Elemento no encontrado: {0}", "Filtro fecha:ctl00_MainContent_CldFechaFinal2_DdlMinuto"));

            filtrominuto2.SetAttribute("value", v_decf_parms.LastMinute);

            if (filtrominuto2.GetAttribute("value") != v_decf_parms.LastMinute)
                throw new Exception(String.Format("EstadoSistema:{0},{1},{2}", filtrominuto2.Id, filtrominuto2.GetAttribute("value"), v_decf_parms.LastMinute));

            var filtrosegundo2 = browser.Document.GetElementById("ctl00_MainContent_CldFechaFinal2_DdlSegundo");

            if (ReferenceEquals(filtrosegundo2, null))
                throw new Exception(String.Format("Elemento no encontrado: {0}", "Filtro fecha:ctl00_MainContent_CldFechaFinal2_DdlSegundo"));

            filtrosegundo2.SetAttribute("value", v_decf_parms.LastSecond);

            if (filtrosegundo2.GetAttribute("value") != v_decf_parms.LastSecond)
                throw new Exception(String.Format("EstadoSistema:{0},{1},{2}", filtrosegundo2.Id, filtrosegundo2.GetAttribute("value"), v_decf_parms.LastSecond));

            var buscarpor = browser.Document.GetElementById("ctl00_MainContent_DdlCriterio");

            if (ReferenceEquals(buscarpor, null))
                throw new Exception(String.Format("Elemento no encontrado: {0}", "Filtro fecha:ctl00_MainContent_DdlCriterio"));

            buscarpor.SetAttribute("value", v_decf_parms.Estado);

            if (buscarpor.GetAttribute("value") != v_decf_parms.Estado)
                throw new Exception(String.Format("EstadoSistema:{0},{1},{2}", buscarpor.Id, buscarpor.GetAttribute("value"), v_decf_parms.Estado));

            var tipocomprobante = browser.Document.GetElementById("ctl00_MainContent_DdlTipoComprobante");

            if (ReferenceEquals(tipocomprobante, null))
                throw new Exception(String.Format("Elemento no encontrado: {0}", "ctl00_MainContent_DdlTipoComprobante"));

            tipocomprobante.SetAttribute("value", v_decf_parms.Complemento);

            if (tipocomprobante.GetAttribute("value") != v_decf_parms.Complemento)
                throw new Exception(String.Format("EstadoSistema:{0},{1},{2}", tipocomprobante.Id, tipocomprobante.GetAttribute("value"), v_decf_parms.Complemento));

            var buscar = browser.Document.GetElementById("ctl00_MainContent_BtnBusqueda");

            if (ReferenceEquals(buscar, null))
                throw new Exception(String.Format("Elemento no encontrado: {0}", "Boton buscar:ctl00_MainContent_BtnBusqueda"));

            buscar.InvokeMember("click");

            var mes = !String.IsNullOrEmpty(v_decf_parms.Month) ? CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(Convert.ToInt32(v_decf_parms.Month)) : String.Empty;
            var dia = !String.IsNullOrEmpty(v_decf_parms.Day) ? String.Format("{0} de ", Convert.ToInt32(v_decf_parms.Day)) : String.Empty;

            var horario = String.Format("{0:00}:{1:00}:{2:00} - {3:00}:{4:00}:{5:00}",
                Convert.ToInt32(v_decf_parms.InitialHour),
                Convert.ToInt32(v_decf_parms.InitialMinute),
                Convert.ToInt32(v_decf_parms.InitialSecond),
                Convert.ToInt32(v_decf_parms.LastHour),
                Convert.ToInt32(v_decf_parms.LastMinute),
                Convert.ToInt32(v_decf_parms.LastSecond)).Replace("00:00:00", String.Empty).Replace("23:59:59", String.Empty).Trim();

            return String.Format("{0}{1} {2} {3}", dia, $"{mes}", v_decf_parms.Year, horario);
        }

        public String Password
        {
            get { return password; }
            set { password = value; }
        }

        internal void AddChangedHandler(EventHandler value)
        {
            EventHandler prev_handler = changedHandler;
            EventHandler resultado_handler;

            do
            {
                resultado_handler = prev_handler;
                EventHandler n_handler = (EventHandler)Delegate.Combine(resultado_handler, value);
                prev_handler = Interlocked.CompareExchange(ref changedHandler, n_handler, resultado_handler);
            } while ((Object)prev_handler != resultado_handler);
        }

        internal void RemoveChangedHandler(EventHandler value)
        {
            EventHandler prev_handler = changedHandler;
            EventHandler resultado_handler;

            do
            {
                resultado_handler = prev_handler;
                EventHandler n_handler = (EventHandler)Delegate.Remove(resultado_handler, value);
                prev_handler = Interlocked.CompareExchange(ref changedHandler, n_handler, resultado_handler);
            } while ((Object)prev_handler != resultado_handler);
        }

        internal void AddListingHandler(EventHandler value)
        {
            EventHandler prev_handler = listingHandler;
            EventHandler resultado_handler;

            do
            {
                resultado_handler = prev_handler;
                EventHandler n_handler = (EventHandler)Delegate.Combine(resultado_handler, value);
                prev_handler = Interlocked.CompareExchange(ref listingHandler, n_handler, resultado_handler);
            } while ((Object)prev_handler != resultado_handler);
        }

        internal void RemoveListingHandler(EventHandler value)
        {
            EventHandler prev_handler = listingHandler;
            EventHandler resultado_handler;

            do
            {
                resultado_handler = prev_handler;
                EventHandler n_handler = (EventHandler)Delegate.Remove(resultado_handler, value);
                prev_handler = Interlocked.CompareExchange(ref listingHandler, n_handler, resultado_handler);
            } while ((Object)prev_handler != resultado_handler);
        }

        public event StatusChangeEventArgs StatusChange
        {
            add
            {
                StatusChangeEventArgs n_handler;
                StatusChangeEventArgs prev_handler = statusChange;
                StatusChangeEventArgs resultado_handler;

                do
                {
                    resultado_handler = prev_handler;
                    n_handler = (StatusChangeEventArgs)Delegate.Combine(resultado_handler, value);
                    prev_handler = Interlocked.CompareExchange(ref statusChange, n_handler, resultado_handler);
                } while ((Object)prev_handler != resultado_handler);

            }
            remove
            {
                StatusChangeEventArgs n_handler;
                StatusChangeEventArgs prev_handler = statusChange;
                StatusChangeEventArgs resultado_handler;

                do
                {
                    resultado_handler = prev_handler;
                    n_handler = (StatusChangeEventArgs)Delegate.Remove(resultado_handler, value);
                    prev_handler = Interlocked.CompareExchange(ref statusChange, n_handler, resultado_handler);
                } while ((Object)prev_handler != resultado_handler);
            }
        }

        protected void SetStatus(String status, Boolean mostrar = true)
        {
            if (mostrar)
            {
                AssemblyMetadata.GetInstance().IntegrationTrace($"{status}", true);
                statusChange?.Invoke($"{status}");
            }
            else
                AssemblyMetadata.GetInstance().IntegrationTrace(status, false);
        }

        internal void ShowCommentsDialog(MemoryStream stream)
        {
            String title = String.Concat("Webdriver Log", AssemblyMetadata.GetInstance().IntegrationTrace());

            if (!String.IsNullOrEmpty(Password))
                title = title.Replace(Password, "********");

            var fc = new FormComentarios(title);

            try
            {
                fc.screenshotPicture.Image = Image.FromStream(stream);
                fc.ShowDialog();
            }
            finally
            {
                fc?.Dispose();
            }
        }

        public void TerminarSesion()
        {
            SetStatus(String.Format("{0} TerminarSesion.ReadyState", "DescargaCfdi"), false);
            browser.Url = new Uri("https://portalcfdi.example/logout.aspx");
            SetStatus("TerminarSesion.CAPICOM.Clear()", false);
            int espera = 0;
            while (browser.ReadyState != WebBrowserReadyState.Complete && (espera += 50) <= EsperaMaxima)
            {
                UpdateHeartBeat();
                WaitMilliseconds(50);
                Application.DoEvents();
            }
            ResetHeartBeat();
            browser.DocumentCompleted += OnDocumentCompleted;
            SesionTerminada = browser.Url == new Uri("https://portalcfdi.example/default.aspx");
            SetStatus("TerminarSesion.Conectatede", false);
            Internet.RefreshProxySettings();
        }

        public String Usuario
        {
            get { return usuario; }
            set { usuario = value; }
        }

        [DebuggerStepThrough]
        void OnDocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (browser.Document == null)
                return;

            if (browser.Url == new Uri("https://portalcfdi.example/inicio_app.aspx"))
                SesionTerminada = true;

            if (browser.Url == new Uri("https://portalcfdi.example/Salir.aspx"))
                SesionTerminada = true;

            if (browser.Url != new Uri("https://portalcfdi.example/default.aspx"))
                return;

            Internet.RefreshProxySettings();
            SesionTerminada = true;
        }

        [DebuggerStepThrough]
        void OnNavigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            if (DetenerDescarga)
                e.Cancel = true;
        }

        [DebuggerStepThrough]
        void OnProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
        {
            UpdateHeartBeat();
        }

        Boolean NotStopped(HtmlElement element)
        {
            return !DetenerDescarga;
        }

        Boolean IsNewResult(DescargaCfdiResultado resultado) => consulta.results.All(r => r.FolioFiscal != resultado.FolioFiscal);
    }
}

using System;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Core;
using Microsoft.Win32;

namespace Melnevo.Sat.DescargaCfdi
{
    public partial class DescargaCfdi : ILoginSession
    {
        /// <summary>
        /// Descarga Cfdi.
        /// </summary>
        public async Task DescargarCfdiAsync()
        {
            WriteLog(string.Format("Descarga de {0} es iniciado", "Cfdi"), false);
            SetControlsEnabled(false);

            recibidosConsultas = DescargaCfdiConsultaRecibidos.Cargar(Filtro.Rfc, Filtro.Fecha, Filtro.Periodo, Filtro.Estatus, Filtro.Tipo);

            DialogResult reemplazarArchivo = DialogResult.OK;
            if (recibidosConsultas.Count > 0)
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Melnevo\Melnevo_SAT");
                if (Convert.ToBoolean(key?.GetValue(@"ReplaceFile", false) ?? false))
                {
                    using (FormConsultasRecibidos form = new FormConsultasRecibidos(recibidosConsultas))
                    {
                        reemplazarArchivo = form.ShowDialog();
                    }
                }
            }
            if (reemplazarArchivo != DialogResult.OK)
            {
                WriteLog("Se cancela la descarga del Cfdi", false);
                return;
            }

            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            foreach (DescargaCfdiConsultaRecibidos recibidos in recibidosConsultas.ToList())
            {
                consulta = recibidos;
                if (recibidos.Contrasena == string.Empty)
                {
                    await DownloadRecipientsAsync();
                }
                else
                {
                    await LoginAsync();
                }
            }
            stopwatch.Stop();
            var total = stopwatch.Elapsed.TotalSeconds <= 0 ? string.Empty : $" ({stopwatch.Elapsed.TotalSeconds} segundos)";
            var count = recibidosConsultas.SelectMany(x => x.Resultados).Count();
            var countSuccess = recibidosConsultas.SelectMany(x => x.Resultados)
                .Count(x => x.Emisor.Estatus == DescargaCfdiEstatus.EXITOSO);
            string success = countSuccess > 0 ? $"{countSuccess} exitoso" : string.Empty;
            var countError = recibidosConsultas.SelectMany(x => x.Resultados)
                .Count(x => x.Emisor.Estatus == DescargaCfdiEstatus.ERROR);
            string error = countError > 0 ? $"{countError} error" : string.Empty;
            var countReady = recibidosConsultas.SelectMany(x => x.Resultados)
                .Count(x => x.Emisor.Estatus == DescargaCfdiEstatus.LISTO);
            string ready = countReady > 0 ? $"{countReady} listo" : string.Empty;
            var countPending = recibidosConsultas.SelectMany(x => x.Resultados)
                .Count(x => x.Emisor.Estatus == DescargaCfdiEstatus.PENDIENTE);
            string pending = countPending > 0 ? $"{countPending} pendiente" : string.Empty;
            string record = string.IsNullOrEmpty(success + error + ready + pending) ? string.Empty : string.Format("2017 (CFDI), {0}, {1}, {2}, {3}", success, error, ready, pending);
            string ms = string.Format("{0} consulta, {2} contribuyente(s) {1}{3} {4}", recibidosConsultas.Count, record, count, total, stopwatch.Elapsed.ToString());
            WriteLog(ms, false);
        }

        private async Task LoginAsync()
        {
            await DownloadIssuedAsync();
            while (consulta.TieneSiguiente)
            {
                await DownloadIssuedAsync();
            }
        }

        private async Task DownloadRecipientsAsync()
        {
            await DownloadIssuedAsync();
            if (!consulta.TieneSiguiente)
            {
                return;
            }
            int anio = Convert.ToInt32(consulta.Registro.Anio);
            int mes = Convert.ToInt32(consulta.Registro.Mes);
            int dia = fechaConsulta.Day;
            DateTime fechaFinal = new DateTime(anio, mes, dia);
            DateTime fecha = fechaFinal;
            while (fecha.Month == fechaFinal.Month)
            {
                if (fecha > DateTime.Today || CancelacionSolicitada)
                {
                    break;
                }
                DescargaCfdiConsultaRecibidos consultaCfdi = new DescargaCfdiConsultaRecibidos();
                consultaCfdi.Anio = consulta.Registro.Anio;
                consultaCfdi.Mes = consulta.Registro.Mes;
                consultaCfdi.Dia = fecha.Day.ToString("D2");
                consultaCfdi.Rfc = consulta.Registro.Rfc;
                consultaCfdi.RfcReceptor = consulta.Registro.RfcReceptor;
                consultaCfdi.RfcTerceros = consulta.Registro.RfcTerceros;
                consultaCfdi.Estado = consulta.Registro.Estado;
                consultaCfdi.TipoComprobante = consulta.Registro.TipoComprobante;
                consultaCfdi.Complemento = consulta.Registro.Complemento;
                recibidosConsultas.Add(consultaCfdi);
                consulta = consultaCfdi;
                await LoginAsync();
                fecha = fecha.AddDays(1);
            }
        }

        private async Task DownloadIssuedAsync()
        {
            ResetHeartBeat();
            ClearBrowserCache(true);
            await NavigateAsync(new Uri("https://portalcfdi.example/ConsultaEmisor.aspx"));
            await WaitForPageAsync();
            await EnterTextAsync(BuildReceivedQuery());
            if (consulta.Omitir)
            {
                return;
            }
            fechaConsulta = await GetDateAsync();
            await ReadPdfAsync();
        }
    }
}

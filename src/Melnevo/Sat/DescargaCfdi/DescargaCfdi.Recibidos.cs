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
            SetStatus(string.Format("Descarga de {0} es iniciado", "Cfdi"), false);
            ProgressStart(true);

            recibidosConsultas = DescargaCfdiConsultaRecibidos.List(DescargaCfdiParametros.Inicial, DescargaCfdiParametros.Final, DescargaCfdiParametros.Estado, DescargaCfdiParametros.Complemento, DescargaCfdiParametros.Rfc);

            DialogResult reemplazarArchivo = DialogResult.OK;
            if (recibidosConsultas.Count > 0)
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(Constantes.RegistroTrabajo);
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
                SetStatus("Se cancela la descarga del Cfdi", false);
                return;
            }

            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            foreach (DescargaCfdiConsultaRecibidos recibidos in recibidosConsultas.ToList())
            {
                consulta = recibidos;
                if (recibidos.Day == string.Empty)
                {
                    await DownloadMonthAsync();
                }
                else
                {
                    await DownloadDayAsync();
                }
            }
            stopwatch.Stop();
            var total = stopwatch.Elapsed.TotalSeconds <= 0 ? string.Empty : $" ({stopwatch.Elapsed.TotalSeconds} segundos)";
            var count = recibidosConsultas.SelectMany(x => x.results).Count();
            var countSuccess = recibidosConsultas.SelectMany(x => x.results)
                .Count(x => x.Estatus == DescargaCfdiEstatus.EXITOSO);
            string success = countSuccess > 0 ? $"{countSuccess} exitoso" : string.Empty;
            var countError = recibidosConsultas.SelectMany(x => x.results)
                .Count(x => x.Estatus == DescargaCfdiEstatus.ERROR);
            string error = countError > 0 ? $"{countError} error" : string.Empty;
            var countReady = recibidosConsultas.SelectMany(x => x.results)
                .Count(x => x.Estatus == DescargaCfdiEstatus.LISTO);
            string ready = countReady > 0 ? $"{countReady} listo" : string.Empty;
            var countPending = recibidosConsultas.SelectMany(x => x.results)
                .Count(x => x.Estatus == DescargaCfdiEstatus.PENDIENTE);
            string pending = countPending > 0 ? $"{countPending} pendiente" : string.Empty;
            string record = string.IsNullOrEmpty(success + error + ready + pending) ? string.Empty : string.Format("2017 (CFDI), {0}, {1}, {2}, {3}", success, error, ready, pending);
            string ms = string.Format("{0} consulta, {2} contribuyente(s) {1}{3} {4}", recibidosConsultas.Count, record, count, total, stopwatch.Elapsed.ToString());
            SetStatus(ms, false);
        }

        private async Task DownloadDayAsync()
        {
            await DownloadReceivedAsync();
            while (consulta.LimiteRegistros)
            {
                await DownloadReceivedAsync();
            }
        }

        private async Task DownloadMonthAsync()
        {
            await DownloadReceivedAsync();
            if (!consulta.LimiteRegistros)
            {
                return;
            }
            int anio = Convert.ToInt32(ToDescargaCfdiConsultaRecibidos(consulta).Year);
            int mes = Convert.ToInt32(ToDescargaCfdiConsultaRecibidos(consulta).Month);
            int dia = fechaConsulta.Day;
            DateTime fechaFinal = new DateTime(anio, mes, dia);
            DateTime fecha = fechaFinal;
            while (fecha.Month == fechaFinal.Month)
            {
                if (fecha > DateTime.Today || DetenerDescarga)
                {
                    break;
                }
                DescargaCfdiConsultaRecibidos consultaCfdi = new DescargaCfdiConsultaRecibidos();
                consultaCfdi.Year = ToDescargaCfdiConsultaRecibidos(consulta).Year;
                consultaCfdi.Month = ToDescargaCfdiConsultaRecibidos(consulta).Month;
                consultaCfdi.Day = fecha.Day.ToString("D2");
                consultaCfdi.Rfc = ToDescargaCfdiConsultaRecibidos(consulta).Rfc;
                consultaCfdi.RfcReceptor = ToDescargaCfdiConsultaRecibidos(consulta).RfcReceptor;
                consultaCfdi.RfcTerceros = ToDescargaCfdiConsultaRecibidos(consulta).RfcTerceros;
                consultaCfdi.Estado = ToDescargaCfdiConsultaRecibidos(consulta).Estado;
                consultaCfdi.Complemento = ToDescargaCfdiConsultaRecibidos(consulta).Complemento;
                recibidosConsultas.Add(consultaCfdi);
                consulta = consultaCfdi;
                await DownloadDayAsync();
                fecha = fecha.AddDays(1);
            }
        }

        private async Task DownloadReceivedAsync()
        {
            ResetHeartBeat();
            Internet.RefreshProxySettings();
            await Navegar(new Uri("https://portalcfdi.example/ConsultaEmisor.aspx"));
            await ListadoCfdiListo();
            await EsperarResultadosAsync(BuildReceivedQuery());
            if (consulta.NoResultados)
            {
                return;
            }
            fechaConsulta = await Paginacion();
            await GuardarArchivosAsync();
        }
    }
}

namespace Melnevo.Sat.DescargaCfdi
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Threading.Tasks;
    using Core;
    using Melnevo.Sat.AppConfig;

    public partial class DescargaCfdi : ILoginSession
    {
        private async Task DownloadEmittedAsync()
        {
            var stopwatch = new Stopwatch();
            stopwatch.Start();
            this.ProgressStart(true);
            var parametrosConsulta = new DescargaCfdiConsultaEmitidos
            {
                DeFechaDeSubida = Registro.ObtenerFechaInicial(this.AppConfig),
                HastaFechaDeSubida = Registro.ObtenerFechaFinal(this.AppConfig),
                ConsultarComprobante = Registro.ObtenerDescargarCfdi(this.AppConfig),
                ConsultarCancelado = Registro.ObtenerDescargarCanceladosCfdi(this.AppConfig),
                ConsultarMetadata = Registro.ObtenerDescargarCfdisMetadata(this.AppConfig)
            };
            this.consulta = parametrosConsulta;
            this.emitidosConsultas = new List<DescargaCfdiConsultaEmitidos>();
            emitidosConsultas.Add(parametrosConsulta);

            if (parametrosConsulta.DeFechaDeSubida.Equals(parametrosConsulta.HastaFechaDeSubida))
            {
                await this.SaveParametersAsync();
            }
            else
            {
                var rangoDias = ElapsedParts.Between(parametrosConsulta.DeFechaDeSubida, parametrosConsulta.HastaFechaDeSubida);
                if (rangoDias.Years < 1)
                {
                    await this.ReadPendingAsync();
                }
                else
                {
                    var desde = parametrosConsulta.DeFechaDeSubida;
                    var hasta = parametrosConsulta.HastaFechaDeSubida;

                    for (var i = desde.Year; i <= hasta.Year; i++)
                    {
                        if (i == desde.Year)
                        {
                            parametrosConsulta.DeFechaDeSubida = new DateTime(desde.Year, desde.Month, desde.Day, desde.Hour, desde.Minute, desde.Second);
                            parametrosConsulta.HastaFechaDeSubida = new DateTime(i, 12, 31, 23, 59, 59);
                        }
                        else
                        {
                            parametrosConsulta.DeFechaDeSubida = new DateTime(i, 1, 1, 0, 0, 0);
                        }

                        if (i == hasta.Year)
                        {
                            parametrosConsulta.DeFechaDeSubida = new DateTime(i, 1, 1, 0, 0, 0);
                            parametrosConsulta.HastaFechaDeSubida = new DateTime(hasta.Year, hasta.Month, hasta.Day, hasta.Hour, hasta.Minute, hasta.Second);
                        }
                        else
                        {
                            parametrosConsulta.HastaFechaDeSubida = new DateTime(i, 12, 31, 23, 59, 59);
                        }

                        await this.ReadPendingAsync();

                        if (this.KillTask) return;
                    }
                }
            }

            stopwatch.Stop();
            string strTiempoTranscurrido;

            if (stopwatch.Elapsed.Minutes > 0)
                strTiempoTranscurrido = string.Format(" ({0}min)", stopwatch.Elapsed.Minutes);
            else
                strTiempoTranscurrido = string.Empty;

            var intCfdiEnDescarga = emitidosConsultas.SelectMany(b => b.results).Count();
            var intCfdiDescargado = emitidosConsultas.SelectMany(b => b.results).Count(b => b.EnParalela);
            var strCfdiDescargado = intCfdiDescargado > 0 ? string.Format(" · cfdis {0}", intCfdiDescargado) : string.Empty;
            var intInsolutos = emitidosConsultas.SelectMany(b => b.results).Count(b => b.EnInsoluto);
            var strInsolutos = intInsolutos > 0 ? string.Format(", Insolutos {0}", intInsolutos) : string.Empty;
            var intMetadata = emitidosConsultas.SelectMany(b => b.results).Count(b => b.EnMetadata);
            var strMetadata = intMetadata > 0 ? string.Format(", Metadata {0}", intMetadata) : string.Empty;
            var intCancelados = emitidosConsultas.SelectMany(b => b.results).Count(b => b.EnCancelado);
            var strCancelados = intCancelados > 0 ? string.Format(", Cancelados {0}", intCancelados) : string.Empty;

            string strDetalle;

            if (string.Format("{0}{1}{2}{3}", strCfdiDescargado, strInsolutos, strMetadata, strCancelados) != string.Empty)
                strDetalle = string.Format(" ({0}{1}{2}{3})", strCfdiDescargado, strInsolutos, strMetadata, strCancelados);
            else
                strDetalle = string.Empty;

            this.ProgressUpdate(string.Format("Consultas {0}{1} · {2} cfdis{3} · {4}s", emitidosConsultas.Count, strDetalle, intCfdiEnDescarga, strTiempoTranscurrido, stopwatch.Elapsed.Seconds), false);
        }

        private async Task LoadPendingAsync()
        {
            await this.SaveParametersAsync();

            if (this.consulta.TieneSiguiente)
            {
                while (this.consulta.TieneSiguiente && !this.KillTask)
                {
                    var siguienteConsulta = new DescargaCfdiConsultaEmitidos
                    {
                        DeFechaDeSubida = this.fechaConsulta,
                        HastaFechaDeSubida = this.consulta.ConsultaPadre.HastaFechaDeSubida,
                        ConsultarComprobante = this.consulta.ConsultaPadre.ConsultarComprobante,
                        ConsultarCancelado = this.consulta.ConsultaPadre.ConsultarCancelado,
                        ConsultarMetadata = this.consulta.ConsultaPadre.ConsultarMetadata
                    };
                    this.consulta = siguienteConsulta;
                    this.emitidosConsultas.Add(siguienteConsulta);

                    await this.SaveParametersAsync();
                }

                this.ResetHeartBeat();
            }
        }

        private async Task RunDownloadFlowAsync()
        {
            this.ResetHeartBeat();

            if (!this.SesionValida())
                throw new Exception("La sesion no es valida.");

            await this.NavigateAsync(new Uri(this.PaginaDescargaCfdiConsultaEmitidos));
            await this.WaitForPageAsync();
            await this.EnterTextAsync(this.BuildIssuedQuery());

            if (this.consulta.SinResultados) return;

            this.fechaConsulta = await this.GetDateAsync();

            if (this.fechaConsulta == this.consulta.ConsultaPadre.DeFechaDeSubida)
                this.fechaConsulta = this.fechaConsulta.AddSeconds(1);

            await this.ReadPdfAsync();
        }
    }
}

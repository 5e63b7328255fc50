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
        internal async Task DownloadEmittedAsync()
        {
            var stopwatch = new Stopwatch();
            stopwatch.Start();
            this.ProgressStart(true);
            var parametrosConsulta = new DescargaCfdiConsultaEmitidos
            {
                Inicial = Registro.ObtenerFechaInicial(this.DescargaCfdiParametros),
                Final = Registro.ObtenerFechaFinal(this.DescargaCfdiParametros),
                ConsultarComprobante = Registro.ObtenerDescargarCfdi(this.DescargaCfdiParametros),
                ConsultarCancelado = Registro.ObtenerDescargarCanceladosCfdi(this.DescargaCfdiParametros),
                ConsultarMetadata = Registro.ObtenerDescargarCfdisMetadata(this.DescargaCfdiParametros)
            };
            this.consulta = parametrosConsulta;
            this.emitidosConsultas = new List<DescargaCfdiConsultaEmitidos>();
            emitidosConsultas.Add(parametrosConsulta);

            if (parametrosConsulta.Inicial.Equals(parametrosConsulta.Final))
            {
                await this.RunDownloadFlowAsync();
            }
            else
            {
                var rangoDias = ElapsedParts.Between(parametrosConsulta.Inicial, parametrosConsulta.Final);
                if (rangoDias.Years < 1)
                {
                    await this.LoadPendingAsync();
                }
                else
                {
                    var desde = parametrosConsulta.Inicial;
                    var hasta = parametrosConsulta.Final;

                    for (var i = desde.Year; i <= hasta.Year; i++)
                    {
                        if (i == desde.Year)
                        {
                            parametrosConsulta.Inicial = new DateTime(desde.Year, desde.Month, desde.Day, desde.Hour, desde.Minute, desde.Second);
                            parametrosConsulta.Final = new DateTime(i, 12, 31, 23, 59, 59);
                        }
                        else
                        {
                            parametrosConsulta.Inicial = new DateTime(i, 1, 1, 0, 0, 0);
                        }

                        if (i == hasta.Year)
                        {
                            parametrosConsulta.Inicial = new DateTime(i, 1, 1, 0, 0, 0);
                            parametrosConsulta.Final = new DateTime(hasta.Year, hasta.Month, hasta.Day, hasta.Hour, hasta.Minute, hasta.Second);
                        }
                        else
                        {
                            parametrosConsulta.Final = new DateTime(i, 12, 31, 23, 59, 59);
                        }

                        await this.LoadPendingAsync();

                        if (this.DetenerDescarga) return;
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

            this.SetStatus(string.Format("Consultas {0}{1} · {2} cfdis{3} · {4}s", emitidosConsultas.Count, strDetalle, intCfdiEnDescarga, strTiempoTranscurrido, stopwatch.Elapsed.Seconds), false);
        }

        private async Task LoadPendingAsync()
        {
            await this.RunDownloadFlowAsync();

            if (this.consulta.LimiteRegistros)
            {
                while (this.consulta.LimiteRegistros && !this.DetenerDescarga)
                {
                    var siguienteConsulta = new DescargaCfdiConsultaEmitidos
                    {
                        Inicial = this.fechaConsulta,
                        Final = ToDescargaCfdiConsultaEmitidos(this.consulta).Final,
                        ConsultarComprobante = ToDescargaCfdiConsultaEmitidos(this.consulta).ConsultarComprobante,
                        ConsultarCancelado = ToDescargaCfdiConsultaEmitidos(this.consulta).ConsultarCancelado,
                        ConsultarMetadata = ToDescargaCfdiConsultaEmitidos(this.consulta).ConsultarMetadata
                    };
                    this.consulta = siguienteConsulta;
                    this.emitidosConsultas.Add(siguienteConsulta);

                    await this.RunDownloadFlowAsync();
                }

                this.ResetHeartBeat();
            }
        }

        private async Task RunDownloadFlowAsync()
        {
            this.ResetHeartBeat();

            if (!this.SesionValida())
                throw new Exception("La sesion no es valida.");

            await this.Navegar(Portal.GetUri("ConsultasEmitidos.aspx"));
            await this.ListadoCfdiListo();
            await this.EsperarResultadosAsync(this.BuildIssuedQuery());

            if (this.consulta.NoResultados) return;

            this.fechaConsulta = await this.Paginacion();

            if (this.fechaConsulta == ToDescargaCfdiConsultaEmitidos(this.consulta).Inicial)
                this.fechaConsulta = this.fechaConsulta.AddSeconds(1);

            await this.GuardarArchivosAsync();
        }
    }
}

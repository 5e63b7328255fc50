/*
 * Looks up one CFDI by its folio on the portal's issued or received query page, then stores the
 * downloaded files in the local SQLite database through NHibernate. BuscarFolioAsync resets
 * `consulta` to a fresh query object, drives the embedded browser to run the search, and hands off
 * to pagination and `GuardarArchivosAsync`. GuardarAcusesAsync, GuardarXmlAsync and
 * GuardarDetallesAsync each follow the same pattern over `consulta.results`. A row's URI property
 * marks it as still pending, and a successful save clears it and sets the matching Has flag. Each
 * method checks its own registry switch under HKCU\Melnevo and keeps `DetenerDescarga` as the
 * shared stop signal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using Core;
using Melnevo.DataBase;
using Microsoft.Win32;
using NHibernate;

namespace Melnevo.Sat.DescargaCfdi
{
    public partial class DescargaCfdi : ILoginSession
    {
        private async Task BuscarFolioAsync(string idCfResult, bool esEmitido)
        {
            SetStatus("sc_" + "DetailsWindow", false);

            // A missing or malformed folio ends the search quietly instead of raising an error.
            if (string.IsNullOrEmpty(idCfResult)) return;
            if (!Guid.TryParse(idCfResult, out Guid g1)) return;
            // Normalizes any accepted GUID form to uppercase hyphenated text, so "{abc…}" and
            // "ABC…" both reach the search box the same way.
            idCfResult = g1.ToString().ToUpper();
            bool registrado = SesionValida();
            if (string.IsNullOrEmpty(idCfResult)) throw new InvalidOperationException("Guid faltante");

            if (esEmitido)
            {
                Uri uriEmitidos = Portal.GetUri("ConsultasEmitidos.aspx");
                DescargaCfdiConsultaEmitidos aLoSeleccionado = new DescargaCfdiConsultaEmitidos();
                // A new query object with a one-element list replaces any earlier query, so the
                // result checks after navigation read only this search.
                this.consulta = aLoSeleccionado;
                this.emitidosConsultas = new List<DescargaCfdiConsultaEmitidos>() { aLoSeleccionado };
                await this.Navegar(uriEmitidos);
            }
            else
            {
                Uri uriRecibidoss = Portal.GetUri("ConsultasRecibidos.aspx");
                DescargaCfdiConsultaRecibidos aLoSeleccionado = new DescargaCfdiConsultaRecibidos();
                this.consulta = aLoSeleccionado;
                this.recibidosConsultas = new List<DescargaCfdiConsultaRecibidos>() { aLoSeleccionado };
                await this.Navegar(uriRecibidoss);
            }

            // Stops before touching the page if navigation left no document or the user asked to
            // stop.
            if (browser.Document == null || DetenerDescarga) return;

            HtmlElement goBackElem = browser.Document.GetElementById("idSpanNuevaBusc");
            if (goBackElem == null)
            {
                throw new InvalidOperationException("Elemento de búsqueda" + "\n pantalla IlegOpenCfdi1 nulo");
            }
            // Clicks the "new search" element so the folio input is shown before it is filled.
            object clickRegresar = goBackElem.InvokeMember("click");

            HtmlElement inputPlace;
            int espera = 0;
            // Polls every 100 ms until the folio input exists and its attribute matches. Because
            // of the short-circuit `&&`, `espera` only grows while the element is not ready. With
            // a limit of 3000 this gives about 30 polls.
            do
            {
                await DelayAsync(100);
                inputPlace = browser.Document.GetElementById("idFolio");
            }
            while ((inputPlace == null || !string.Equals(inputPlace.GetAttribute("unreadable"), "unreadable")) && (espera += 100) < EsperaMaxima);
            // After a timeout the loop can exit with a found but unready input, and only a null
            // input is treated as fatal here.
            if (inputPlace == null) throw new InvalidOperationException("Elemento de búsqueda" + "\n pantalla IlegOpenCfdi2 nulo");

            inputPlace.SetAttribute("value", idCfResult);

            HtmlElement buttonSearch = browser.Document.GetElementById("ctl00_MainContent_BtnBusqueda");
            if (buttonSearch == null)
            {
                throw new InvalidOperationException("Elemento de búsqueda" + "\n pantalla IlegOpenCfdi3 nulo");
            }

            object clickBusqueda = buttonSearch.InvokeMember("click");

            // Waits for the search outcome for this folio, which sets `consulta.NoResultados`
            // before the check below.
            await EsperarResultadosAsync(idCfResult);

            if (consulta.NoResultados) return;

            DateTime fecha = await Paginacion();
            await GuardarArchivosAsync();
        }

        async Task GuardarAcusesAsync()
        {
            // Rows with a non-null CanUri are acuses still to download, and an empty set skips the
            // database entirely.
            int total = consulta.results.Count(v => v.CanUri != null);
            if (total == 0) return;

            bool flag = DbHelper.SqLiteInstance().TestConnection(false);
            // All saves in this method share one transaction. If an exception escapes, it is
            // disposed in `finally` without reaching Commit.
            ITransaction t = DbHelper.SqLiteInstance().Session.BeginTransaction();
            try
            {
                object otra;
                // A missing key or value yields false, so downloading stays off unless
                // CalibrarPathPdfs is set to a true value.
                using (RegistryKey clave = Registry.CurrentUser.OpenSubKey("Melnevo")) otra = clave?.GetValue("CalibrarPathPdfs", false) ?? false;
                if (Convert.ToBoolean(otra))
                {
                    // First pass marks acuses already stored in the database as done, so they are
                    // not downloaded again.
                    foreach (var i in this.consulta.results.Where(r => r.CanUri != null))
                    {
                        if (CfdiCan.Exist(i.FolioFiscal.ToString()))
                        {
                            i.CanUri = null;
                            i.HasCan = true;
                        }
                        UpdateHeartBeat();
                    }

                    // Recounts so progress covers only what remains. For example, 10 pending with
                    // 4 already stored gives total 6 and labels "(1/6)" to "(6/6)".
                    total = this.consulta.results.Count(p => p.CanUri != null);
                    int cnt = 0;
                    foreach (var ir in this.consulta.results.Where(p => p.CanUri != null))
                    {
                        UpdateHeartBeat();
                        cnt++;
                        SetStatus(string.Format("({0}/{1}) {2} {3}", cnt, total, ir.ReceptorRfc, ir.FolioFiscal.ToString().ToUpper()), false);
                        // On stop, the loop keeps running without fetching, so the counter still
                        // advances and later rows keep their CanUri for a future run.
                        if (DetenerDescarga) continue;

                        byte[] buf = await FetchAcuseBytesAsync(ir.CanUri, ir.FolioFiscal);
                        if (buf != null)
                        {
                            ir.CanUri = null;
                            ir.HasCan = true;
                            ISession session = DbHelper.SqLiteInstance().Session;
                            // The Id uses the same `FolioFiscal.ToString()` form as
                            // `CfdiCan.Exist`, keeping lookup and save keys identical. The
                            // uppercase form is only for display.
                            CfdiCan donloado = new CfdiCan
                            {
                                Id = ir.FolioFiscal.ToString()
                            };
                            donloado.Bytes = buf;

                            session.Save(donloado);
                        }
                    }
                }
                // Commits even when the registry switch is off. In that case the transaction holds
                // no saves.
                t.Commit();
            }
            finally
            {
                if (t != null) t.Dispose();
            }
        }

        async Task GuardarXmlAsync()
        {
            // Same flow as the acuse method, applied to XmlUri, HasXml and CfdiXml.
            int total = consulta.results.Count(v => v.XmlUri != null);
            if (total == 0) return;

            bool flag = DbHelper.SqLiteInstance().TestConnection(false);
            ITransaction t = DbHelper.SqLiteInstance().Session.BeginTransaction();
            try
            {
                object otra;
                // Uses the GuardarEnBaseDatos switch. A missing key or value means no XML is
                // saved.
                using (RegistryKey clave = Registry.CurrentUser.OpenSubKey("Melnevo")) otra = clave?.GetValue("GuardarEnBaseDatos", false) ?? false;
                if (Convert.ToBoolean(otra))
                {
                    foreach (var i in this.consulta.results.Where(r => r.XmlUri != null))
                    {
                        if (CfdiXml.Exist(i.FolioFiscal.ToString()))
                        {
                            i.XmlUri = null;
                            i.HasXml = true;
                        }
                        UpdateHeartBeat();
                    }

                    // Progress total excludes XML already found in the database by the first pass.
                    total = this.consulta.results.Count(p => p.XmlUri != null);
                    int cnt = 0;
                    foreach (var i in this.consulta.results.Where(p => p.XmlUri != null))
                    {
                        UpdateHeartBeat();
                        cnt++;
                        SetStatus(string.Format("({0}/{1}) {2} {3}", cnt, total, i.ReceptorRfc, i.FolioFiscal.ToString().ToUpper()), false);

                        if (DetenerDescarga) continue;

                        // A null result leaves XmlUri set, so the row still counts as pending.
                        XDocument aBuf = await ObtenerCfdiXmlAsync(i.XmlUri, i.FolioFiscal);
                        if (aBuf != null)
                        {
                            i.XmlUri = null;
                            i.HasXml = true;
                            CfdiXml refRecibodCfd = new CfdiXml
                            {
                                Id = i.FolioFiscal.ToString(),
                                Bytes = Encoding.UTF8.GetBytes(aBuf.ToString())
                            };
                            DbHelper.SqLiteInstance().Session.Save(refRecibodCfd);
                        }
                    }
                }
                t.Commit();
            }
            finally
            {
                if (t != null) t.Dispose();
            }
        }

        async Task GuardarDetallesAsync()
        {
            // Same flow again for detail files, keyed on DetUri and HasDet and stored as CfdiDet.
            int total = consulta.results.Count(v => v.DetUri != null);
            if (total == 0) return;

            bool flag = DbHelper.SqLiteInstance().TestConnection(false);
            ITransaction t = DbHelper.SqLiteInstance().Session.BeginTransaction();
            try
            {
                object otra;
                // Uses its own switch, GuardarEnBaseDatosRepr, independent of the XML switch.
                using (RegistryKey clave = Registry.CurrentUser.OpenSubKey("Melnevo")) otra = clave?.GetValue("GuardarEnBaseDatosRepr", false) ?? false;
                if (Convert.ToBoolean(otra))
                {
                    foreach (var r in this.consulta.results.Where(rrx => rrx.DetUri != null))
                    {
                        if (CfdiDet.Exist(r.FolioFiscal.ToString()))
                        {
                            r.DetUri = null;
                            r.HasDet = true;
                        }
                        UpdateHeartBeat();
                    }

                    // Counts only detail rows left after marking the ones already stored.
                    total = this.consulta.results.Count(p => p.DetUri != null);
                    int cnt = 0;
                    foreach (var q in this.consulta.results.Where(rrx => rrx.DetUri != null))
                    {
                        UpdateHeartBeat();
                        cnt++;
                        SetStatus(string.Format("({0}/{1}) {2} {3}", cnt, total, q.ReceptorRfc, q.FolioFiscal.ToString().ToUpper()), false);
                        if (DetenerDescarga) continue;

                        // Only a non-null buffer clears DetUri and saves. A failed fetch keeps the
                        // row pending for another attempt.
                        byte[] buf = await FetchDetalleBytesAsync(q.DetUri, q.FolioFiscal);
                        if (buf != null)
                        {
                            q.DetUri = null;
                            q.HasDet = true;
                            ISession session = DbHelper.SqLiteInstance().Session;
                            CfdiDet refRecibodCfd = new CfdiDet
                            {
                                Id = q.FolioFiscal.ToString()
                            };
                            refRecibodCfd.Bytes = buf;
                            session.Save(refRecibodCfd);
                        }
                    }
                }
                // Commits every CfdiDet saved in the loop together, including the ones saved
                // before a stop request.
                t.Commit();
            }
            finally
            {
                if (t != null) t.Dispose();
            }
        }
    }
}

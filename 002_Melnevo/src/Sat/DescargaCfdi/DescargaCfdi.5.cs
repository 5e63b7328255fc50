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
        private async Task OpenCfResultadosAsync(string idCfResult, bool esEmitido)
        {
            LogMethod_("sc_" + "DetailsWindow", false);

            if (string.IsNullOrEmpty(idCfResult)) return;
            if (!Guid.TryParse(idCfResult, out Guid g1)) return;
            idCfResult = g1.ToString().ToUpper();
            bool registrado = InLogMethod_(false);
            if (string.IsNullOrEmpty(idCfResult)) throw new InvalidOperationException("Guid faltante");

            if (esEmitido)
            {
                Uri uriEmitidos = App.GetUri("ConsultasEmitidos.aspx");
                DescargaCfdiConsultaEmitidos aLoSeleccionado = new DescargaCfdiConsultaEmitidos();
                this.consulta = aLoSeleccionado;
                this.emitidosConsultas = new List<DescargaCfdiConsultaEmitidos>() { aLoSeleccionado };
                await this.NavigateAsync(uriEmitidos);
            }
            else
            {
                Uri uriRecibidoss = App.GetUri("ConsultasRecibidos.aspx");
                DescargaCfdiConsultaRecibidos aLoSeleccionado = new DescargaCfdiConsultaRecibidos();
                this.consulta = aLoSeleccionado;
                this.recibidosConsultas = new List<DescargaCfdiConsultaRecibidos>() { aLoSeleccionado };
                await this.NavigateAsync(uriRecibidoss);
            }

            if (browser.Document == null || IsDestroyed()) return;

            HtmlElement goBackElem = browser.Document.GetElementById("idSpanNuevaBusc");
            if (goBackElem == null)
            {
                throw new InvalidOperationException("Elemento de búsqueda" + "\n pantalla IlegOpenCfdi1 nulo");
            }
            object clickRegresar = goBackElem.InvokeMember("click");

            HtmlElement inputPlace;
            do
            {
                await DelayAsync(100);
                inputPlace = browser.Document.GetElementById("idFolio");
            }
            while (inputPlace == null || !string.Equals(inputPlace.GetAttribute("unreadable"), "unreadable"));

            inputPlace.SetAttribute("value", idCfResult);

            HtmlElement buttonSearch = browser.Document.GetElementById("ctl00_MainContent_BtnBusqueda");
            if (buttonSearch == null)
            {
                throw new InvalidOperationException("Elemento de búsqueda" + "\n pantalla IlegOpenCfdi3 nulo");
            }

            object clickBusqueda = buttonSearch.InvokeMember("click");

            await EnterTextAsync(idCfResult);

            if (HasResultados(consulta) == false) return;

            DateTime fecha = await GetDateAsync();
            await ReadPdfAsync();
        }

        async Task GuardarDescCfdiConsultaEmitidosAsync()
        {
            int total = consulta.results.Count(v => v.UrlPdf != null);
            if (total == 0) return;

            bool flag = Applic.GetOrPutBoolean(Applic.PadLastParm, false);
            ITransaction t = NHibernateHelper.OpenSession(Applic.PadLastParm).BeginTransaction();
            try
            {
                object otra = Registry.CurrentUser.OpenSubKey("Melnevo")?.GetValue("CalibrarPathPdfs", false) ?? false;
                if (Convert.ToBoolean(otra))
                {
                    foreach (var i in this.consulta.results.Where(r => r.UrlPdf != null))
                    {
                        if (CfdiCan.Exists(i.CfdiId.ToString()))
                        {
                            i.UrlPdf = null;
                            i.PdfGuardado = true;
                        }
                        UpdateHeartBeat();
                    }

                    int cnt = 0;
                    foreach (var ir in this.consulta.results.Where(p => p.UrlPdf != null))
                    {
                        UpdateHeartBeat();
                        cnt++;
                        LogMethod_(string.Format("({0}/{1}) {2} {3}", cnt, total, NotaPadre(ir), ir.CfdiId.ToString().ToUpper()), false);
                        if (IsDestroyed()) continue;

                        byte[] buf = await FetchBytesAsync(ir.UrlPdf, ir.CfdiId);
                        if (buf != null)
                        {
                            ir.UrlPdf = null;
                            ir.PdfGuardado = true;
                            ISession session = NHibernateHelper.OpenSession(Applic.PadLastParm);
                            CfdiCan donloado = new CfdiCan
                            {
                                CfdiUUID = ir.CfdiId.ToString()
                            };
                            donloado.Pdf = buf;

                            object saved = session.Save(donloado);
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

        async Task GuardarDescCfdiConsultaRecibidosAsync()
        {
            int total = consulta.results.Count(v => v.UrlXml != null);
            if (total == 0) return;

            bool flag = Applic.GetOrPutBoolean(Applic.PadLastParm, false);
            ITransaction t = NHibernateHelper.OpenSession(Applic.PadLastParm).BeginTransaction();
            try
            {
                object otra = Registry.CurrentUser.OpenSubKey("Melnevo")?.GetValue("GuardarEnBaseDatos", false) ?? false;
                if (Convert.ToBoolean(otra))
                {
                    foreach (var i in this.consulta.results.Where(r => r.UrlXml != null))
                    {
                        if (CfdiXml.Exists(i.CfdiId.ToString()))
                        {
                            i.UrlXml = null;
                            i.XmlGuardado = true;
                        }
                        UpdateHeartBeat();
                    }

                    int cnt = 0;
                    foreach (var i in this.consulta.results.Where(p => p.UrlXml != null))
                    {
                        UpdateHeartBeat();
                        cnt++;
                        LogMethod_(string.Format("({0}/{1}) {2} {3}", cnt, total, NotaPadre(i), i.CfdiId.ToString().ToUpper()), false);

                        if (IsDestroyed()) continue;

                        XDocument aBuf = await FetchXmlDocumentAsync(i.UrlXml, i.CfdiId);
                        if (aBuf != null)
                        {
                            i.UrlXml = null;
                            i.XmlGuardado = true;
                            CfdiXml refRecibodCfd = new CfdiXml
                            {
                                CfdiUUID = i.CfdiId.ToString(),
                                CfdiXmlStr = Convert.ToBase64String(Encoding.UTF8.GetBytes(aBuf.ToString()))
                            };
                            object vkz = NHibernateHelper.OpenSession(Applic.PadLastParm).Save(refRecibodCfd);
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

        async Task GuardarCfdiDescargaEmitidosAsync()
        {
            int total = consulta.results.Count(v => v.UrlRepr != null);
            if (total == 0) return;

            bool flag = Applic.GetOrPutBoolean(Applic.PadLastParm, false);
            ITransaction t = NHibernateHelper.OpenSession(Applic.PadLastParm).BeginTransaction();
            try
            {
                object otra = Registry.CurrentUser.OpenSubKey("Melnevo")?.GetValue("GuardarEnBaseDatosRepr", false) ?? false;
                if (Convert.ToBoolean(otra))
                {
                    foreach (var r in this.consulta.results.Where(rrx => rrx.UrlRepr != null))
                    {
                        if (CfdiDet.Exists(r.CfdiId.ToString()))
                        {
                            r.UrlRepr = null;
                            r.ReprGuardado = true;
                        }
                        UpdateHeartBeat();
                    }

                    int cnt = 0;
                    foreach (var q in this.consulta.results.Where(rrx => rrx.UrlRepr != null))
                    {
                        UpdateHeartBeat();
                        cnt++;
                        LogMethod_(string.Format("({0}/{1}) {2} {3}", cnt, total, NotaPadre(q), q.CfdiId.ToString().ToUpper()), false);
                        if (IsDestroyed()) continue;

                        byte[] buf = await FetchDetalleBytesAsync(q.UrlRepr, q.CfdiId);
                        if (buf != null)
                        {
                            q.UrlRepr = null;
                            q.ReprGuardado = true;
                            ISession session = NHibernateHelper.OpenSession(Applic.PadLastParm);
                            CfdiDet refRecibodCfd = new CfdiDet
                            {
                                CfdiUUID = q.CfdiId.ToString()
                            };
                            refRecibodCfd.Contenido = buf;
                            object awp = session.Save(refRecibodCfd);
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
    }
}

/*
 * Downloads the files linked from the results of an earlier query (printable PDF, acknowledgement,
 * XML and detail) and stores the PDFs in SQLite. GuardarPdfsAsync walks consulta.results. If a
 * registry setting allows it, it first clears entries flagged for removal. It then fetches each
 * remaining entry's PDF through FetchPdfBytesAsync and merges it as a CfdiPdf. Each Fetch*Async
 * method follows the same pattern: it rejects a null link or one lacking the expected fragment,
 * downloads through FetchUriBytesAsync or FetchUriTextAsync, rejects empty content, then invokes
 * the content handlers followed by the uuid handlers.
 */
using System;
using Microsoft.Win32;
using System.Collections.Generic;
using int32 = System.Int32;
using System.Net;
using System.Xml.Linq;
using NHibernate;
using Melnevo.DataBase;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Core;


namespace Melnevo.Sat.DescargaCfdi
{
    public partial class DescargaCfdi : ILoginSession
    {
        #region Métodos

        async Task GuardarPdfsAsync()
        {
            // Counted once up front so every progress message shares the same denominator; when it
            // is zero nothing runs, including the removal pass.
            int32 iRegistrosADescargarTotal = consulta.results.Count(dcdr => !dcdr.RequiereEliminacion);
            if (iRegistrosADescargarTotal > 0)
            {
                ISession session = DbHelper.SqLiteInstance().Session;
                using (ITransaction transaccion = session.BeginTransaction())
                {
                    using (RegistryKey regConfiguracionUsuario = Registry.CurrentUser.OpenSubKey(Constantes.RegistroTrabajo))
                    {
                        // A missing registry key gives null and a missing value gives the default
                        // false, so the removal pass only runs when the setting exists and
                        // converts to true.
                        Boolean bEliminarCancelados = Convert.ToBoolean(((regConfiguracionUsuario == null) ? null : regConfiguracionUsuario.GetValue(Constantes.EliminarCancelados, false)) ?? false);
                        if (bEliminarCancelados)
                        {
                            using (IEnumerator<DescargaCfdiResultado> descargaCfdisAeliminar = consulta.results.Where(dcdr => dcdr.RequiereEliminacion).GetEnumerator())
                            {
                                while (descargaCfdisAeliminar.MoveNext())
                                {
                                    DescargaCfdiResultado descargaCfdiAeliminar = descargaCfdisAeliminar.Current;
                                    // Entries whose folio does not pass IsValidUUID are left
                                    // untouched, but the heartbeat is still updated for them.
                                    if (descargaCfdiAeliminar.FolioFiscal.ToString().IsValidUUID())
                                    {
                                        descargaCfdiAeliminar.PdfUri = null;
                                        descargaCfdiAeliminar.Eliminado = false;
                                    }
                                    UpdateHeartBeat();
                                }
                            }
                        }
                        int iActualTotal = 0;
                        using (IEnumerator<DescargaCfdiResultado> descargaCfdisDescargados = consulta.results.Where(dcdr => !dcdr.RequiereEliminacion).GetEnumerator())
                        {
                            while (descargaCfdisDescargados.MoveNext())
                            {
                                DescargaCfdiResultado descargaCfdiDescargado = descargaCfdisDescargados.Current;
                                UpdateHeartBeat();
                                // Incremented before the status is built, so with three entries
                                // the messages read 1/3, 2/3 and 3/3.
                                ++iActualTotal;
                                SetStatusAsync(string.Format("Generando versión impresa {0}/{1} {2} {3}.", iActualTotal, iRegistrosADescargarTotal, descargaCfdiDescargado.ReceptorRfc, descargaCfdiDescargado.FolioFiscal.ToString().ToUpper()), true);

                                // Checked per entry, so once the stop flag is set the loop keeps
                                // reporting progress for the remaining entries but downloads
                                // nothing more.
                                if (!this.DetenerDescarga)
                                {
                                    // Null covers a missing link, a link that is not a PDF link,
                                    // or an empty body; in those cases the entry keeps its PdfUri.
                                    byte[] contenido = await this.FetchPdfBytesAsync(descargaCfdiDescargado.PdfUri, descargaCfdiDescargado.FolioFiscal);
                                    if (contenido != null)
                                    {
                                        descargaCfdiDescargado.PdfUri = null;
                                        descargaCfdiDescargado.Eliminado = false;

                                        //Después de obtener los archivos los guardo por si el proceso se detiene
                                        //prevenir perder archivos que ya se descargaron.
                                        CfdiPdf pdf = new CfdiPdf();
                                        // The folio string is the identifier, so NHibernate's
                                        // Merge updates an existing row with the same folio rather
                                        // than adding a second one.
                                        pdf.Id = descargaCfdiDescargado.FolioFiscal.ToString();
                                        pdf.Bytes = contenido;
                                        ISession sessionIndependiente = DbHelper.SqLiteInstance().Session;
                                        Object nuevaAdenda = sessionIndependiente.Merge(pdf);
                                        descargaCfdiDescargado = null;
                                    }
                                }
                            }
                        }
                    }
                    // Commits once after all entries; if an exception escapes earlier, the
                    // transaction is disposed without a commit.
                    transaccion.Commit();
                }

            }
            
        }

        async Task<byte[]> FetchAcuseBytesAsync(Uri link, Guid uuid)
        {
            if (link == null) return null;
            // A case-sensitive substring test that keeps this method from downloading links of
            // another document kind.
            if (!link.AbsoluteUri.Contains(Constantes.EnlaceAcuse)) return null;
            byte[] documento = await this.FetchUriBytesAsync(link);
            if (documento == null) return null;
            if (documento.Length == 0) return null;
            // Handlers receive the uuid in Guid's default lowercase hyphenated form; the uuid
            // handlers that follow get null as their second argument.
            if (this.acuseHandlers != null)
                this.acuseHandlers(uuid.ToString(), documento);
            if (this.acuseUuidHandlers != null)
                this.acuseUuidHandlers(uuid.ToString(), null);
            return documento;
        }

        async Task<XDocument> ObtenerCfdiXmlAsync(Uri link, Guid uuid)
        {
            if (link == null) return null;
            if (!link.AbsoluteUri.Contains(Constantes.EnlaceXml)) return null;
            String xmlDocumentoTexto = await this.FetchUriTextAsync(link);
            if (xmlDocumentoTexto == null) return null;
            // Used as a regex pattern, the Guid string has only hex digits and hyphens; IgnoreCase
            // lets it match an uppercase folio inside the XML.
            if (!Regex.IsMatch(xmlDocumentoTexto, uuid.ToString(), RegexOptions.Compiled | RegexOptions.IgnoreCase))
                return null;

            try
            {
                XDocument xDocument = XDocument.Parse(xmlDocumentoTexto);
                // Text that parses but contains no element with this name is treated the same as a
                // failed download.
                XElement xRaizCfdiV20 = xDocument.Descendants(Constantes.Comprobante).FirstOrDefault();
                if (xRaizCfdiV20 == null) return null;
                if (this.xmlHandlers != null)
                    this.xmlHandlers(uuid.ToString(), xDocument.ToString());
                if (this.xmlUuidHandlers != null)
                    this.xmlUuidHandlers(uuid.ToString(), null);
                UpdateHeartBeat();
                SetStatusAsync(Messages.DescargandoCfdi + uuid.ToString().ToUpper(), true);
                return xDocument;                    
            }
            catch 
            {
                return null;
            }
        }

        /// <summary>
        /// No null or status handling here, so a WebClient exception propagates to the Fetch*Async
        /// caller and, through GuardarPdfsAsync, out before its commit.
        /// </summary>
        async Task<byte[]> FetchUriBytesAsync(Uri link)
        {
            using (WebClient webCliente = new WebClient())
            {
                webCliente.Credentials = CredentialCache.DefaultCredentials;
                // Sends the cookie held for the portal URL with the request, so the download uses
                // the current portal session.
                webCliente.Headers.Add(HttpRequestHeader.Cookie, Internet.GetCookie(Constantes.UrlPortal));
                UpdateHeartBeat();

                byte[] contenido =await webCliente.DownloadDataTaskAsync(link);
                
                return contenido;
            }
        }



        /// <summary>
        /// Same checks and handler order as FetchAcuseBytesAsync, but for PDF links;
        /// GuardarPdfsAsync relies on the null result to skip an entry.
        /// </summary>
        async Task<byte[]> FetchPdfBytesAsync(Uri link, Guid uuid)
        {
            if (link == null) return null;
            if (!link.AbsoluteUri.Contains(Constantes.EnlacePdf)) return null;
            byte[] documento = await this.FetchUriBytesAsync(link);
            if (documento == null) return null;
            if (documento.Length == 0) return null;
            if (this.pdfHandlers != null)
                this.pdfHandlers(uuid.ToString(), documento);
            if (this.pdfUuidHandlers != null)
                this.pdfUuidHandlers(uuid.ToString(), null);

            return documento;
        }

        /// <summary>
        /// Same pattern for detail links, using the detail handlers.
        /// </summary>
        async Task<byte[]> FetchDetalleBytesAsync(Uri link, Guid uuid)
        {
            if (link == null) return null;
            if (!link.AbsoluteUri.Contains(Constantes.EnlaceDetalle)) return null;

            byte[] detalle = await this.FetchUriBytesAsync(link);
            if (detalle == null) return null;
            if (detalle.Length == 0) return null;
            if (this.detalleHandlers != null)
                this.detalleHandlers(uuid.ToString(), detalle);
            if (this.detalleUuidHandlers != null)
                this.detalleUuidHandlers(uuid.ToString(), null);
            return detalle;
        }

        /// <summary>
        /// Text counterpart of FetchUriBytesAsync, used by ObtenerCfdiXmlAsync, with the same
        /// credentials and cookie setup.
        /// </summary>
        async Task<String> FetchUriTextAsync(Uri link)
        {
            using (WebClient webCliente = new WebClient())
            {
                webCliente.Credentials = CredentialCache.DefaultCredentials;
                webCliente.Headers.Add(HttpRequestHeader.Cookie, Internet.GetCookie(Constantes.UrlPortal));
                UpdateHeartBeat();

                String contenido = await webCliente.DownloadStringTaskAsync(link);
                return contenido;
            }
        }
        #endregion
    }
}

/*
 * Exposes a SOAP utilities service to COM callers and to .NET code. The constructor builds one
 * HTTPS BasicHttpBinding and one service client, and every call shares that client. Each call
 * takes two steps. A public method forwards its arguments unchanged to one client operation and
 * returns the raw service type. An explicit IWelraZoUtileriasAx method calls that public method
 * and copies the reply into a COM-visible class or string, turning some dates into text and null
 * arrays into empty ones. A small wait-handle class that adopts a native event handle closes the
 * file.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Xml;
using System.Windows.Forms;

namespace Melnevo
{    
    /// <summary>
    /// With ClassInterfaceType.None, COM sees no generated class interface, only the members of
    /// IWelraZoUtileriasAx and IWelraZoUtilerias. The Ax methods are explicit implementations, so
    /// .NET code reaches them only through that interface, while the public methods return the
    /// service types directly.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class WelraZoUtilerias : IWelraZoUtileriasAx, IWelraZoUtilerias{

        /// <summary>
        /// The single proxy used by every method. It is created once in the constructor and never
        /// reopened, closed or replaced here.
        /// </summary>
        private readonly WelraZo.Utilerias.UtileriasPortTypeClient client;
        public WelraZoUtilerias()
        {
            // This address is not used directly; it goes to WelraZoServicio.Direccion with the key
            // WelraZoUtileriasUrl and the binding, and the endpoint that call returns is what the
            // client uses.
            EndpointAddress endpointAddress = new EndpointAddress("https://ws.welrazo.com.mx/Utilerias.svc");
            // The buffer and message limits at int.MaxValue let large replies through. Open, close
            // and send time out after one minute, and receive after ten. The reader quotas still
            // cap arrays at 16384 items and nesting at depth 32, while string content is
            // unbounded.
            var binding = new BasicHttpBinding()
            {
                Name = "BasicHttpBinding_IUtilerias",
                MaxBufferSize = int.MaxValue,
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferPoolSize = int.MaxValue,
                SendTimeout = TimeSpan.Parse("00:01:00"),
                CloseTimeout = TimeSpan.Parse("00:01:00"),
                OpenTimeout = TimeSpan.Parse("00:01:00"),
                ReceiveTimeout = TimeSpan.Parse("00:10:00"),
                AllowCookies = false,
                BypassProxyOnLocal = false,
                HostNameComparisonMode = HostNameComparisonMode.StrongWildcard,
                MessageEncoding = WSMessageEncoding.Text,
                TransferMode = TransferMode.Buffered,
                UseDefaultWebProxy = true,
                ReaderQuotas = new XmlDictionaryReaderQuotas()
                {
                    MaxDepth = 32,
                    MaxStringContentLength = int.MaxValue,
                    MaxArrayLength = 16384,
                    MaxBytesPerRead = 4096,
                    MaxNameTableCharCount = 16384
                }
            };
            // Transport mode means HTTPS. The endpoint must use an https scheme, or creating the
            // channel fails.
            binding.Security.Mode = BasicHttpSecurityMode.Transport;
            // No HTTP-level credential is sent. The service user and password travel instead as
            // ordinary arguments of each operation.
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            binding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            binding.Security.Transport.Realm = string.Empty;
            binding.Security.Message.ClientCredentialType = System.ServiceModel.BasicHttpMessageCredentialType.UserName;
            binding.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;
            // The client is built from the binding above and the endpoint chosen by Direccion. Its
            // construction happens once per WelraZoUtilerias instance.
            client = new WelraZo.Utilerias.UtileriasPortTypeClient(binding, WelraZoServicio.Direccion("WelraZoUtileriasUrl", endpointAddress, binding));
        }

        /// <summary>
        /// Wrappers of this shape call the public method of the same name and copy only Status and
        /// Mensaje into a WelraZoUtileriasResponse. Nothing else from the service reply reaches the
        /// COM caller.
        /// </summary>
        WelraZoUtileriasResponse IWelraZoUtileriasAx.AgregarContrato(string usuario, string password, string rfcEmisor, long timbres)
        {            
            var eResponse = AgregarContrato(usuario, password, rfcEmisor, timbres);
            var response = new WelraZoUtileriasResponse
            {
                Status = eResponse.Status,
                Mensaje = eResponse.Mensaje
            };
            return response;
        }

        /// <summary>
        /// The array is declared ref for COM; it is never reassigned here, so the caller gets back
        /// the array it passed.
        /// </summary>
        WelraZoUtileriasResponse IWelraZoUtileriasAx.AgregarEmisor(string usuario, string password, string rfc, string razonSocial, string nombreComercial, ref byte[] manifiesto, string extensionManifiesto)
        {
            var eResponse = AgregarEmisor(usuario, password, rfc, razonSocial, nombreComercial, manifiesto, extensionManifiesto);
            var response = new WelraZoUtileriasResponse
            {
                Status = eResponse.Status,
                Mensaje = eResponse.Mensaje
            };
            return response;
        }

        /// <summary>
        /// The manifest arrives as a string and is passed through without decoding; the service
        /// receives it as given.
        /// </summary>
        WelraZoUtileriasResponse IWelraZoUtileriasAx.AgregarEmisorBase64(string usuario, string password, string rfc, string razonSocial, string nombreComercial, string manifiesto, string extensionManifiesto)
        {
            var eResponse = AgregarEmisorBase64(usuario, password, rfc, razonSocial, nombreComercial, manifiesto, extensionManifiesto);
            var response = new WelraZoUtileriasResponse
            {
                Status = eResponse.Status,
                Mensaje = eResponse.Mensaje
            };
            return response;
        }

        /// <summary>
        /// Converts the COM emisor into the service type. Email fills both CorreoElectronico and
        /// CorreoPruebas, and DomicilioFiscalAx fills the address. Both emisor and its
        /// DomicilioFiscalAx must be non-null.
        /// </summary>
        private static WelraZo.Utilerias.Emisor ToEmisor(WelraZoUtileriasEmisor emisor)
        {
            var eEmisor = new WelraZo.Utilerias.Emisor
            {
                CorreoElectronico = emisor.Email,
               
                CorreoPruebas = emisor.Email,
              
                RazonSocial = emisor.RazonSocial,
              
                Rfc = emisor.Rfc

            };
            // Nothing here creates Direccion, so these writes need the Emisor constructor to have
            // set it. Note the renamed fields: Calle goes to Via and Ciudad to Municipio.
            eEmisor.Direccion.Via = emisor.DomicilioFiscalAx.Calle;
            eEmisor.Direccion.NoExterior = emisor.DomicilioFiscalAx.NoExt;
            eEmisor.Direccion.NoInterior = emisor.DomicilioFiscalAx.NoInt;
            eEmisor.Direccion.Colonia = emisor.DomicilioFiscalAx.Colonia;
            eEmisor.Direccion.Municipio = emisor.DomicilioFiscalAx.Ciudad;
            eEmisor.Direccion.Estado = emisor.DomicilioFiscalAx.Estado;
            eEmisor.Direccion.Pais = emisor.DomicilioFiscalAx.Pais;
            eEmisor.Direccion.CodigoPostal = emisor.DomicilioFiscalAx.CodigoPostal;
            return eEmisor;
        }

        /// <summary>
        /// The emisor goes through ToEmisor before the call, so the same address and email mapping
        /// applies here as in GenerarManifiesto.
        /// </summary>
        WelraZoUtileriasResponse IWelraZoUtileriasAx.AgregarEmisorFirmaFiel(string usuario, string password, WelraZoUtileriasEmisor emisor)
        {
            var eResponse = AgregarEmisorFirmaFiel(usuario, password, ToEmisor(emisor));
            var response = new WelraZoUtileriasResponse
            {
                Status = eResponse.Status,
                Mensaje = eResponse.Mensaje
            };
            return response;
        }

        WelraZoUtileriasResponse IWelraZoUtileriasAx.AgregarUsuario(string usuario, string password, string rfcEmisor, string emailUsuario, string passwordUsuario, bool admin)
        {
            var eResponse = AgregarUsuario(usuario, password, rfcEmisor, emailUsuario, passwordUsuario, admin);
            var response = new WelraZoUtileriasResponse
            {
                Status = eResponse.Status,
                Mensaje = eResponse.Mensaje
            };
            return response;
        }

        // La fecha que el llamador COM da como texto: la ...Utc en UTC, la ...Local en la hora de este equipo
        static DateTime? Fecha(string utc, string local, DateTime? fecha)
        {
            // Text given as UTC takes priority over the local text and the typed value. It is
            // parsed with the invariant culture; for example, 18:00 with no offset stays 18:00
            // with Kind Utc, and 18:00+02:00 becomes 16:00 Utc. Unparseable text throws
            // FormatException.
            if (!string.IsNullOrEmpty(utc))
                return DateTime.Parse(utc, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeUniversal | System.Globalization.DateTimeStyles.AdjustToUniversal);
            // Local text without an offset stays as written with Kind Local; text with an offset
            // is converted to this machine's clock.
            if (!string.IsNullOrEmpty(local))
                return DateTime.Parse(local, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            // With both texts null or empty, the caller's typed value is used as is, and it may be
            // null.
            return fecha;
        }

        WelraZoUtileriasResponseBuscar IWelraZoUtileriasAx.Buscar(string usuario, string password, WelraZoUtileriasParametrosBuscar parametros)
        {
            // Each date filter is chosen by Fecha from the UTC text, the local text or the typed
            // value. Its Specified flag is true if the caller set it or either text is non-empty.
            // For example, a null UTC text and a local text of 18:00 concatenate to "18:00", which
            // sets the flag; two nulls concatenate to "", leaving the caller's flag alone.
            // parametros must be non-null. All other filters are copied unchanged.
            var eParametros = new WelraZo.Utilerias.ParametrosBuscar
            {
                Cancelada = parametros.Cancelada,
                CanceladaSpecified = parametros.CanceladaSpecified,
                EmisorNombre = parametros.EmisorNombre,
                EmisorRfc = parametros.EmisorRfc,
                FechaEmisionFin = Fecha(parametros.FechaEmisionFinUtc, parametros.FechaEmisionFinLocal, parametros.FechaEmisionFin),
                FechaEmisionFinSpecified = parametros.FechaEmisionFinSpecified || !string.IsNullOrEmpty(parametros.FechaEmisionFinUtc + parametros.FechaEmisionFinLocal),
                FechaEmisionInicio = Fecha(parametros.FechaEmisionInicioUtc, parametros.FechaEmisionInicioLocal, parametros.FechaEmisionInicio),
                FechaEmisionInicioSpecified = parametros.FechaEmisionInicioSpecified || !string.IsNullOrEmpty(parametros.FechaEmisionInicioUtc + parametros.FechaEmisionInicioLocal),
                FechaTimbradoFin = Fecha(parametros.FechaTimbradoFinUtc, parametros.FechaTimbradoFinLocal, parametros.FechaTimbradoFin),
                FechaTimbradoFinSpecified = parametros.FechaTimbradoFinSpecified || !string.IsNullOrEmpty(parametros.FechaTimbradoFinUtc + parametros.FechaTimbradoFinLocal),
                FechaTimbradoInicio = Fecha(parametros.FechaTimbradoInicioUtc, parametros.FechaTimbradoInicioLocal, parametros.FechaTimbradoInicio),
                FechaTimbradoInicioSpecified = parametros.FechaTimbradoInicioSpecified || !string.IsNullOrEmpty(parametros.FechaTimbradoInicioUtc + parametros.FechaTimbradoInicioLocal),
                Folio = parametros.Folio,
                Limit = parametros.Limit,
                LimitSpecified = parametros.LimitSpecified,
                Offset = parametros.Offset,
                OffsetSpecified = parametros.OffsetSpecified,
                ReceptorNombre = parametros.ReceptorNombre,
                ReceptorRfc = parametros.ReceptorRfc,
                Serie = parametros.Serie,
                Uuid = parametros.Uuid
            };
            var eResponse = Buscar(usuario, password, eParametros);
            // Status, Mensaje and Cantidad are taken from the service. Cantidad is not recounted
            // from the list built below.
            var response = new WelraZoUtileriasResponseBuscar
            {
                Mensaje = eResponse.Mensaje,
                Status = eResponse.Status,
                StatusSpecified = eResponse.StatusSpecified,
                Cantidad = eResponse.Cantidad,
                CantidadSpecified = eResponse.CantidadSpecified,
                CfdisList = new System.Collections.ObjectModel.ObservableCollection<WelraZoUtileriasCfdiDatos>()
            };
            // A null Cfdis array becomes an empty one, so the caller gets an empty CfdisList
            // instead of an exception.
            foreach (var cfdi in eResponse.Cfdis ?? new WelraZo.Utilerias.CFDIDatos[0])
            {
                // Each CFDI is copied field for field without conversion, keeping the service
                // order.
                response.CfdisList.Add(new WelraZoUtileriasCfdiDatos
                {
                    Cancelado = cfdi.Cancelado,
                    CanceladoSpecified = cfdi.CanceladoSpecified,
                    EmisorNombre = cfdi.EmisorNombre,
                    EmisorRfc = cfdi.EmisorRfc,
                    FechaCancelacion = cfdi.FechaCancelacion,
                    FechaCancelacionSpecified = cfdi.FechaCancelacionSpecified,
                    FechaEmision = cfdi.FechaEmision,
                    FechaEmisionSpecified = cfdi.FechaEmisionSpecified,
                    FechaTimbrado = cfdi.FechaTimbrado,
                    FechaTimbradoSpecified = cfdi.FechaTimbradoSpecified,
                    Folio = cfdi.Folio,
                    ReceptorNombre = cfdi.ReceptorNombre,
                    ReceptorRfc = cfdi.ReceptorRfc,
                    SelloDigital = cfdi.SelloDigital,
                    SelloSat = cfdi.SelloSat,
                    Serie = cfdi.Serie,
                    Total = cfdi.Total,
                    TotalSpecified = cfdi.TotalSpecified,
                    Uuid = cfdi.Uuid
                });
            }
            return response;
        }

        WelraZoUtileriasAcuseRecepcion IWelraZoUtileriasAx.ConsultaAcuseRecepcion(string usuario, string password, string uuid)
        {
            var resultAr = ConsultaAcuseRecepcion(usuario, password, uuid);
            // Null strings become empty so COM callers get text. FechaRecepcion is the service
            // value formatted as is; FechaRecepcionLocal passes it through ToLocalTime first. For
            // example, 18:00:00 Utc on a machine at UTC-6 gives 12:00:00. In these patterns, '/'
            // and ':' are the current culture's separators.
            var responseAr = new WelraZoUtileriasAcuseRecepcion
            {
                Mensaje = resultAr.Mensaje ?? string.Empty,
                Uuid = resultAr.Uuid ?? string.Empty,
                FechaRecepcion = resultAr.FechaRecepcion.HasValue ? resultAr.FechaRecepcion.Value.ToString("dd/MM/yyyy HH:mm:ss") : string.Empty,
                FechaRecepcionLocal = resultAr.FechaRecepcion.HasValue ? resultAr.FechaRecepcion.Value.ToLocalTime().ToString("dd/MM/yyyy HH:mm:ss") : string.Empty,
                Digest = resultAr.Digest ?? string.Empty,
                FechaRecepcionSpecified = resultAr.FechaRecepcionSpecified,
                StatusSpecified = resultAr.StatusSpecified,
                Signature = resultAr.Signature ?? string.Empty,
                Certificate = resultAr.Certificate ?? string.Empty,
                Status = resultAr.Status
            };

            return responseAr;
        }

        /// <summary>
        /// Unlike the other wrappers, this one takes the service's own parameter type, so
        /// parametros reaches the service unchanged.
        /// </summary>
        WelraZoUtileriasResponseContratosEmisores IWelraZoUtileriasAx.EliminaContratosEmisor(string usuario, string password, WelraZo.Utilerias.ParametrosEliminarContrato parametros)
        {
            var eResponse = EliminaContratosEmisor(usuario, password, parametros);
            var response = new WelraZoUtileriasResponseContratosEmisores
            {
                Mensaje = eResponse.Mensaje,
                Status = eResponse.Status,
                StatusSpecified = eResponse.StatusSpecified,
                Cantidad = eResponse.Cantidad,
                CantidadSpecified = eResponse.CantidadSpecified
            };
            // A null list becomes empty; the output array has exactly as many entries as the
            // service returned.
            var contratos = eResponse.ContratosEmisor ?? new WelraZo.Utilerias.ContratosEmisores[0];
            response.ContratosEmisor = new WelraZoUtileriasContratosEmisores[contratos.Length];
            for (var i = 0; i < contratos.Length; i++)
            {
                // DateTime keeps the raw nullable value, while Fecha holds only its date part as
                // dd/MM/yyyy text, or empty when absent. A missing Folios reads as 0, and
                // FoliosSpecified is passed through untouched.
                var contrato = new WelraZoUtileriasContratosEmisores()
                {
                    DateTime = contratos[i].Fecha,
                    Fecha = contratos[i].Fecha.HasValue ? contratos[i].Fecha.Value.ToString("dd/MM/yyyy") : string.Empty,
                    FechaSpecified = contratos[i].FechaSpecified,
                    Folios = contratos[i].Folios ?? 0,
                    FoliosSpecified = contratos[i].FoliosSpecified,
                    Rfc = contratos[i].Rfc,
                    TipoContrato = contratos[i].TipoContrato
                };

                response.ContratosEmisor[i] = contrato;
            }
            return response;
        }

        WelraZoUtileriasResponseEnvio IWelraZoUtileriasAx.Enviar(string usuario, string password, string uuid, bool enviarPdf, string asunto, string cuerpo, string email, ref WelraZoUtileriasCampoPersonalizado[] camposPersonalizados, bool usarDisenoPersonalizado)
        {
            // camposPersonalizados and each of its elements must be non-null, since .Length and
            // the field reads here dereference them. An empty array sends no custom fields.
            var arrayCamposPersonalizables = new WelraZo.Utilerias.CampoPersonalizado[camposPersonalizados.Length];
            for (int i = 0; i < camposPersonalizados.Length; i++)
            {
                arrayCamposPersonalizables[i] = new WelraZo.Utilerias.CampoPersonalizado();
                arrayCamposPersonalizables[i].Etiqueta = camposPersonalizados[i].Etiqueta;
                arrayCamposPersonalizables[i].Nombre = camposPersonalizados[i].Nombre;
                arrayCamposPersonalizables[i].Valor = camposPersonalizados[i].Valor;
            }
            // The converted array goes to the service; the caller's ref array is never reassigned.
            var eResponse = Enviar(usuario, password, uuid, enviarPdf, asunto, cuerpo, email, arrayCamposPersonalizables, usarDisenoPersonalizado);
            var response = new WelraZoUtileriasResponseEnvio
            {
                Mensaje = eResponse.Mensaje,
                Status = eResponse.Status,
                StatusSpecified = eResponse.StatusSpecified
            };
            return response;
        }

        /// <summary>
        /// GenerarManifiesto uses the same ToEmisor mapping and returns ManifiestoContent alongside
        /// Status and Mensaje.
        /// </summary>
        WelraZoUtileriasResponseManifiesto IWelraZoUtileriasAx.GenerarManifiesto(string usuario, string password,WelraZoUtileriasEmisor emisor)
        {
            var eResponse = GenerarManifiesto(usuario, password, ToEmisor(emisor));
            var response = new WelraZoUtileriasResponseManifiesto
            {
                ManifiestoContent = eResponse.ManifiestoContent,
                Status = eResponse.Status,
                Mensaje = eResponse.Mensaje
            };
            return response;
        }

        /// <summary>
        /// Custom fields are converted as in Enviar, with the same non-null requirement. Pdf is
        /// passed back unchanged.
        /// </summary>
        WelraZoUtileriasResponsePdf IWelraZoUtileriasAx.GenerarPdf(string usuario, string password, string uuid, ref WelraZoUtileriasCampoPersonalizado[] camposPersonalizados, bool usarDisenoPersonalizado)
        {
            var arrayCamposPersonalizables = new WelraZo.Utilerias.CampoPersonalizado[camposPersonalizados.Length];
            for (int i = 0; i < camposPersonalizados.Length; i++)
            {
                arrayCamposPersonalizables[i] = new WelraZo.Utilerias.CampoPersonalizado();
                arrayCamposPersonalizables[i].Etiqueta = camposPersonalizados[i].Etiqueta;
                arrayCamposPersonalizables[i].Nombre = camposPersonalizados[i].Nombre;
                arrayCamposPersonalizables[i].Valor = camposPersonalizados[i].Valor;
            }
            var eResponse = GenerarPdf(usuario, password, uuid, arrayCamposPersonalizables, usarDisenoPersonalizado);
            var response = new WelraZoUtileriasResponsePdf
            {
                Mensaje = eResponse.Mensaje,
                Status = eResponse.Status,
                Pdf = eResponse.Pdf,
                StatusSpecified = eResponse.StatusSpecified
            };
            return response;
        }

        /// <summary>
        /// The server time is formatted without conversion. A null from the service becomes a null
        /// string for COM.
        /// </summary>
        string IWelraZoUtileriasAx.GetFecha()
        {
            var fecha = GetFecha();
            return fecha.HasValue ? fecha.Value.ToString("dd/MM/yyyy HH:mm:ss") : null;
        }

        /// <summary>
        /// ToLocalTime treats Utc and Unspecified values as UTC and leaves Local ones alone, so the
        /// shift depends on the Kind the reply carries.
        /// </summary>
        string IWelraZoUtileriasAx.GetFechaLocal()
        {
            var fecha = GetFecha();
            return fecha.HasValue ? fecha.Value.ToLocalTime().ToString("dd/MM/yyyy HH:mm:ss") : null;
        }
        
        /// <summary>
        /// Shared by GetTimbres and GetTimbresImplementacion. It copies the counts, each with its
        /// Specified flag, as received.
        /// </summary>
        private static WelraZoUtileriasResponseTimbres ToResponseTimbres(WelraZo.Utilerias.ResponseTimbres eResponse)
        {
            var response = new WelraZoUtileriasResponseTimbres
            {
                Contratados = eResponse.Contratados,
                ContratadosSpecified = eResponse.ContratadosSpecified,
                Usados = eResponse.Usados,
                UsadosSpecified = eResponse.UsadosSpecified,
                Disponibles = eResponse.Disponibles,
                DisponiblesSpecified = eResponse.DisponiblesSpecified,
                Mensaje = eResponse.Mensaje,
                Status = eResponse.Status,
                StatusSpecified = eResponse.StatusSpecified
            };
            return response;
        }

        WelraZoUtileriasResponseTimbres IWelraZoUtileriasAx.GetTimbres(string usuario, string password, string rfcEmisor)
        {
            return ToResponseTimbres(GetTimbres(usuario, password, rfcEmisor));
        }

        /// <summary>
        /// This calls the service operation getFoliosImplementacion; the reply has the same shape
        /// as GetTimbres.
        /// </summary>
        WelraZoUtileriasResponseTimbres IWelraZoUtileriasAx.GetTimbresImplementacion(string usuario, string password, int tipoContrato)
        {
            return ToResponseTimbres(GetTimbresImplementacion(usuario, password, tipoContrato));
        }

        /// <summary>
        /// Both arrays are passed through unchanged and never reassigned. Only Status and Mensaje
        /// are returned.
        /// </summary>
        WelraZoUtileriasResponse IWelraZoUtileriasAx.RegistraFirmaManifiesto(string usuario, string password, string rfc, ref byte[] certificadoFiel, ref byte[] firma)
        {
            var eResponse = RegistraFirmaManifiesto(usuario, password, rfc, certificadoFiel, firma);
            var response = new WelraZoUtileriasResponse
            {
                Status = eResponse.Status,
                Mensaje = eResponse.Mensaje
            };
            return response;
        }

        /// <summary>
        /// The public methods forward one-to-one with no error handling. Faults, timeouts and
        /// communication errors from the client propagate to .NET callers, and through the Ax
        /// wrappers to COM.
        /// </summary>
        public Melnevo.WelraZo.Utilerias.Response AgregarContrato(string usuario, string password, string rfcEmisor, long timbres) {
            return client.agregarContrato(usuario, password, rfcEmisor, timbres);
        }

        public Melnevo.WelraZo.Utilerias.Response AgregarEmisor(string usuario, string password, string rfc, string razonSocial, string nombreComercial, byte[] manifiesto, string extensionManifiesto) {
            return client.agregarEmisor(usuario, password, rfc, razonSocial, nombreComercial, manifiesto, extensionManifiesto);
        }

        public Melnevo.WelraZo.Utilerias.Response AgregarEmisorBase64(string usuario, string password, string rfc, string razonSocial, string nombreComercial, string manifiesto, string extensionManifiesto) {
            return client.agregarEmisorBase64(usuario, password, rfc, razonSocial, nombreComercial, manifiesto, extensionManifiesto);
        }

        public Melnevo.WelraZo.Utilerias.Response AgregarEmisorFirmaFiel(string usuario, string password, Melnevo.WelraZo.Utilerias.Emisor emisor) {
            return client.agregarEmisorFirmaFiel(usuario, password, emisor);
        }

        public Melnevo.WelraZo.Utilerias.Response AgregarUsuario(string usuario, string password, string rfcEmisor, string emailUsuario, string passwordUsuario, bool admin) {
            return client.agregarUsuario(usuario, password, rfcEmisor, emailUsuario, passwordUsuario, admin);
        }

        public Melnevo.WelraZo.Utilerias.ResponseBuscar Buscar(string usuario, string password, Melnevo.WelraZo.Utilerias.ParametrosBuscar parametros) {
            return client.buscar(usuario, password, parametros);
        }

        public Melnevo.WelraZo.Utilerias.AcuseRecepcion ConsultaAcuseRecepcion(string usuario, string password, string uuid) {
            return client.consultaAcuseRecepcion(usuario, password, uuid);
        }

        public Melnevo.WelraZo.Utilerias.ResponseContratosEmisores EliminaContratosEmisor(string usuario, string password, Melnevo.WelraZo.Utilerias.ParametrosEliminarContrato parametros) {
            return client.eliminaContratosEmisor(usuario, password, parametros);
        }

        public Melnevo.WelraZo.Utilerias.ResponseEnvio Enviar(string usuario, string password, string uuid, bool enviarPdf, string asunto, string cuerpo, string email, Melnevo.WelraZo.Utilerias.CampoPersonalizado[] camposPersonalizados, bool usarDisenoPersonalizado) {
            return client.enviar(usuario, password, uuid, enviarPdf, asunto, cuerpo, email, camposPersonalizados, usarDisenoPersonalizado);
        }

        public Melnevo.WelraZo.Utilerias.ResponseManifiesto GenerarManifiesto(string usuario, string password, Melnevo.WelraZo.Utilerias.Emisor emisor) {
            return client.generarManifiesto(usuario, password, emisor);
        }

        public Melnevo.WelraZo.Utilerias.ResponsePDF GenerarPdf(string usuario, string password, string uuid, Melnevo.WelraZo.Utilerias.CampoPersonalizado[] camposPersonalizados, bool usarDisenoPersonalizado) {
            return client.generarPDF(usuario, password, uuid, camposPersonalizados, usarDisenoPersonalizado);
        }

        /// <summary>
        /// This is the only operation that sends no credentials.
        /// </summary>
        public System.Nullable<System.DateTime> GetFecha() {
            return client.getFecha();
        }

        public Melnevo.WelraZo.Utilerias.ResponseTimbres GetTimbres(string usuario, string password, string rfcEmisor) {
            return client.getTimbres(usuario, password, rfcEmisor);
        }

        public Melnevo.WelraZo.Utilerias.ResponseTimbres GetTimbresImplementacion(string usuario, string password, int tipoContrato) {
            return client.getFoliosImplementacion(usuario, password, tipoContrato);
        }

        public Melnevo.WelraZo.Utilerias.Response RegistraFirmaManifiesto(string usuario, string password, string rfc, byte[] certificadoFiel, byte[] firma) {
            return client.registraFirmaManifiesto(usuario, password, rfc, certificadoFiel, firma);
        }
    }
}

namespace Core {
    internal sealed class NativeWaitHandle : System.Threading.WaitHandle {
        /// <summary>
        /// Passes a zero pointer and its three arguments to NativeEventFactory.CreateEvent and
        /// adopts the returned handle, so the inherited WaitHandle members wait on it.
        /// </summary>
        internal NativeWaitHandle(int manualReset, int initialState, string name) {
            base.Handle = NativeEventFactory.CreateEvent(System.IntPtr.Zero, manualReset, initialState, name);
        }
    }
}

using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Xml;
using System.Windows.Forms;

namespace Melnevo
{    
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class WelraZoUtilerias : IWelraZoUtileriasAx, IWelraZoUtilerias{

        private readonly WelraZo.Utilerias.UtileriasPortTypeClient client;
        public WelraZoUtilerias()
        {
            EndpointAddress endpointAddress = new EndpointAddress("https://ws.welrazo.com.mx/Utilerias.svc");
            var binding = new BasicHttpBinding()
            {
                Name = "BasicHttpBinding_IUtilerias",
                MaxBufferSize = 2147483647,
                MaxReceivedMessageSize = 2147483647,
                MaxBufferPoolSize = 2147483647,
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
                    MaxStringContentLength = 2147483647,
                    MaxArrayLength = 16384,
                    MaxBytesPerRead = 4096,
                    MaxNameTableCharCount = 16384
                }
            };
            binding.Security.Mode = BasicHttpSecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            binding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            binding.Security.Transport.Realm = string.Empty;
            binding.Security.Message.ClientCredentialType = System.ServiceModel.BasicHttpMessageCredentialType.UserName;
            binding.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;
            client = new WelraZo.Utilerias.UtileriasPortTypeClient(binding, endpointAddress);
        }

        WelraZoUtileriasResponse IWelraZoUtileriasAx.AgregarContrato(string usuario, string password, string rfcEmisor, long timbres)
        {            
            var eResponse = AgregarContrato(usuario, password, rfcEmisor, timbres);
            var response = new WelraZoUtileriasResponse
            {
                Status = eResponse.Status,
                TrackingId = eResponse.TrackingId
            };
            return response;
        }

        WelraZoUtileriasResponse IWelraZoUtileriasAx.AgregarEmisor(string usuario, string password, string rfc, string razonSocial, string nombreComercial, ref byte[] manifiesto, string extensionManifiesto)
        {
            var eResponse = AgregarEmisor(usuario, password, rfc, razonSocial, nombreComercial, manifiesto, extensionManifiesto);
            var response = new WelraZoUtileriasResponse
            {
                Status = eResponse.Status,
                TrackingId = eResponse.TrackingId
            };
            return response;
        }

        WelraZoUtileriasResponse IWelraZoUtileriasAx.AgregarEmisorBase64(string usuario, string password, string rfc, string razonSocial, string nombreComercial, string manifiesto, string extensionManifiesto)
        {
            var eResponse = AgregarEmisorBase64(usuario, password, rfc, razonSocial, nombreComercial, manifiesto, extensionManifiesto);
            var response = new WelraZoUtileriasResponse
            {
                Status = eResponse.Status,
                TrackingId = eResponse.TrackingId
            };
            return response;
        }

        WelraZoUtileriasResponse IWelraZoUtileriasAx.AgregarEmisorFirmaFiel(string usuario, string password, WelraZoUtileriasEmisor emisor)
        {
            var eEmisorfielbase64 = new WelraZo.Utilerias.Emisor
            {
                CorreoElectronico = emisor.CorreoElectronico,
               
                CorreoPruebas = emisor.CorreoPruebas,
              
                RazonSocial = emisor.RazonSocial,
              
                Rfc = emisor.Rfc

            };
            eEmisorfielbase64.Direccion.Via = emisor.Direccion.Via;
            eEmisorfielbase64.Direccion.NoExterior = emisor.Direccion.NoExterior;
            eEmisorfielbase64.Direccion.NoInterior = emisor.Direccion.NoInterior;
            eEmisorfielbase64.Direccion.Colonia = emisor.Direccion.Colonia;
            eEmisorfielbase64.Direccion.Municipio = emisor.Direccion.Municipio;
            eEmisorfielbase64.Direccion.Estado = emisor.Direccion.Estado;
            eEmisorfielbase64.Direccion.Pais = emisor.Direccion.Pais;
            eEmisorfielbase64.Direccion.CodigoPostal = emisor.Direccion.CodigoPostal;
            var eResponse = AgregarEmisorFirmaFiel(usuario, password,eEmisorfielbase64);
            var response = new WelraZoUtileriasResponse
            {
                Status = eResponse.Status,
                TrackingId = eResponse.TrackingId
            };
            return response;
        }

        WelraZoUtileriasResponse IWelraZoUtileriasAx.AgregarUsuario(string usuario, string password, string rfcEmisor, string emailUsuario, string passwordUsuario, bool admin)
        {
            var eResponse = AgregarUsuario(usuario, password, rfcEmisor, emailUsuario, passwordUsuario, admin);
            var response = new WelraZoUtileriasResponse
            {
                Status = eResponse.Status,
                TrackingId = eResponse.TrackingId
            };
            return response;
        }

        WelraZoUtileriasAcuseRecepcion IWelraZoUtileriasAx.ConsultaAcuseRecepcion(string usuario, string password, string uuid)
        {
            var resultAr = ConsultaAcuseRecepcion(usuario, password, uuid);
            var responseAr = new WelraZoUtileriasAcuseRecepcion
            {
                Mensaje = resultAr.Mensaje ?? string.Empty,
                Uuid = resultAr.Uuid ?? string.Empty,
                FechaRecepcion = resultAr.FechaRecepcion.HasValue ? resultAr.FechaRecepcion.Value.ToString("dd/MM/yyyy hh:mm:ss") : string.Empty,
                FechaRecepcionLocal = resultAr.FechaRecepcion.HasValue ? resultAr.FechaRecepcion.Value.ToLocalTime().ToString("dd/MM/yyyy hh:mm:ss") : string.Empty,
                Digest = resultAr.Digest ?? string.Empty,
                FechaRecepcionSpecified = resultAr.FechaRecepcionSpecified,
                StatusSpecified = resultAr.StatusSpecified,
                Signature = resultAr.Signature ?? string.Empty,
                Certificate = resultAr.Certificate ?? string.Empty,
                Status = resultAr.Status
            };

            return responseAr;
        }

        WelraZoUtileriasResponseContratosEmisores IWelraZoUtileriasAx.EliminaContratosEmisor(string usuario, string password, WelraZo.Utilerias.ParametrosEliminarContrato parametros)
        {
            var eResponse = EliminaContratosEmisor(usuario, password, parametros);
            var response = new WelraZoUtileriasResponseContratosEmisores
            {
                FechaLocal = eResponse.FechaLocal,
                Status = eResponse.Status,
                TrackingId = eResponse.TrackingId
            };
            response.Contratos = new WelraZoUtileriasContratosEmisores[eResponse.Contratos.Length];
            for (var i = 0; i < eResponse.Contratos.Length; i++)
            {
                var contrato = new WelraZoUtileriasContratosEmisores()
                {
                    FechaCreacion = eResponse.Contratos[i].FechaCreacion,
                    FechaActualizacion = eResponse.Contratos[i].FechaActualizacion.HasValue ?
                        eResponse.Contratos[i].FechaActualizacion.Value:
                        0,
                    EstatusContrato = eResponse.Contratos[i].EstatusContrato
            ,
                    Activo = eResponse.Contratos[i].Activo
            ,
                    IdEmisor = eResponse.Contratos[i].IdEmisor
            ,
                    RfcEmisor = eResponse.Contratos[i].RfcEmisor
            ,
                    RazonSocialEmisor = eResponse.Contratos[i].RazonSocialEmisor
            ,
                    NombreComercial = eResponse.Contratos[i].NombreComercial
            ,
                    Contrato = eResponse.Contratos[i].Contrato
                };

                response.Contratos[i] = contrato;
            }
            return response;
        }

        WelraZoUtileriasResponseEnvio IWelraZoUtileriasAx.Enviar(string usuario, string password, string uuid, bool enviarPdf, string asunto, string cuerpo, string email, ref WelraZoUtileriasCampoPersonalizado[] camposPersonalizados, bool usarDisenoPersonalizado)
        {
            var arrayCamposPersonalizables = new WelraZo.Utilerias.CampoPersonalizado[camposPersonalizados.Length];
            for (int i = 0; i < camposPersonalizados.Length; i++)
            {
                arrayCamposPersonalizables[i] = new WelraZo.Utilerias.CampoPersonalizado();
                arrayCamposPersonalizables[i].Etiqueta = camposPersonalizados[i].Etiqueta;
                arrayCamposPersonalizables[i].Nombre = camposPersonalizados[i].Nombre;
                arrayCamposPersonalizables[i].Valor = camposPersonalizados[i].Valor;
            }
            var eResponse = Enviar(usuario, password, uuid, enviarPdf, asunto, cuerpo, email, arrayCamposPersonalizables, usarDisenoPersonalizado);
            var response = new WelraZoUtileriasResponseEnvio
            {
                TrackingId = eResponse.TrackingId,
                Status = eResponse.Status,
                FechaLocal = eResponse.FechaLocal
            };
            return response;
        }

        WelraZoUtileriasResponseManifiesto IWelraZoUtileriasAx.GenerarManifiesto(string usuario, string password,WelraZoUtileriasEmisor emisor)
        {
            var eEmisorfielbase64 = new WelraZo.Utilerias.Emisor
            {
                CorreoElectronico = emisor.CorreoElectronico,
               
                CorreoPruebas = emisor.CorreoElectronico,
              
                RazonSocial = emisor.RazonSocial,
              
                Rfc = emisor.Rfc

            };
            eEmisorfielbase64.Direccion.Via = emisor.Direccion.Via;
            eEmisorfielbase64.Direccion.NoExterior = emisor.Direccion.NoExterior;
            eEmisorfielbase64.Direccion.NoInterior = emisor.Direccion.NoInterior;
            eEmisorfielbase64.Direccion.Colonia = emisor.Direccion.Colonia;
            eEmisorfielbase64.Direccion.Municipio = emisor.Direccion.Municipio;
            eEmisorfielbase64.Direccion.Estado = emisor.Direccion.Estado;
            eEmisorfielbase64.Direccion.Pais = emisor.Direccion.Pais;
            eEmisorfielbase64.Direccion.CodigoPostal = emisor.Direccion.CodigoPostal;
            
            var eResponse = GenerarManifiesto(usuario, password, eEmisorfielbase64);
            var response = new WelraZoUtileriasResponseManifiesto
            {
                ManifiestoSolicitudRegistro = eResponse.ManifiestoSR,
                Status = eResponse.Status,
                FechaLocal = eResponse.FechaLocal
            };
            return response;
        }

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
                TrackingId = eResponse.TrackingId,
                Status = eResponse.Status,
                PdfXml = eResponse.PdfXml,
                FechaLocal = eResponse.FechaLocal
            };
            return response;
        }

        string IWelraZoUtileriasAx.GetFecha()
        {
            var fecha = GetFecha();
            return fecha.HasValue ? fecha.Value.ToString("dd/MM/yyyy hh:mm:ss") : null;
        }

        string IWelraZoUtileriasAx.GetFechaLocal()
        {
            var fecha = GetFecha();
            return fecha.HasValue ? fecha.Value.ToLocalTime().ToString("dd/MM/yyyy hh:mm:ss") : null;
        }
        
        WelraZoUtileriasResponseTimbres IWelraZoUtileriasAx.GetTimbres(string usuario, string password, string rfcEmisor)
        {
            var eResponse = GetTimbres(usuario, password, rfcEmisor);
            var response = new WelraZoUtileriasResponseTimbres
            {
                TipoTimbres = (int?)eResponse.TipoTimbres ?? 0,
                TimbresConsumidos = eResponse.TimbresConsumidos ?? 0,
                TipoTimbresString = eResponse.TipoTimbresString,
                TimbresDisponibles = eResponse.TimbresDisponibles ?? 0,
                TrackingId = eResponse.TrackingId,
                Status = eResponse.Status,
                FechaLocal = eResponse.FechaLocal,
                TimbresContratados = eResponse.TimbresContratos ?? 0
            };
            return response;
        }

        WelraZoUtileriasResponseTimbres IWelraZoUtileriasAx.GetTimbresImplementacion(string usuario, string password, int tipoContrato)
        {
            var eResponse = GetTimbresImplementacion(usuario, password, tipoContrato);
            var response = new WelraZoUtileriasResponseTimbres
            {
                TipoTimbres = (int?) eResponse.TipoTimbres ?? 0,
                TimbresConsumidos = eResponse.TimbresConsumidos ?? 0,
                TipoTimbresString = eResponse.TipoTimbresString,
                TimbresDisponibles = eResponse.TimbresDisponibles ?? 0,
                TrackingId = eResponse.TrackingId,
                Status = eResponse.Status,
                FechaLocal = eResponse.FechaLocal,
                TimbresContratados = eResponse.TimbresContratos ?? 0
            };
            return response;
        }

        WelraZoUtileriasResponse IWelraZoUtileriasAx.RegistraFirmaManifiesto(string usuario, string password, string rfc, ref byte[] certificadoFiel, ref byte[] firma)
        {
            var eResponse = RegistraFirmaManifiesto(usuario, password, rfc, certificadoFiel, firma);
            var response = new WelraZoUtileriasResponse
            {
                Status = eResponse.Status,
                TrackingId = eResponse.TrackingId
            };
            return response;
        }

        public Melnevo.WelraZo.Utilerias.Response AgregarContrato(string usuario, string password, string rfcEmisor, long timbres) {
            return client.AgregarContrato(usuario, password, rfcEmisor, timbres);
        }

        public Melnevo.WelraZo.Utilerias.Response AgregarEmisor(string usuario, string password, string rfc, string razonSocial, string nombreComercial, byte[] manifiesto, string extensionManifiesto) {
            return client.AgregarEmisor(usuario, password, rfc, razonSocial, nombreComercial, manifiesto, extensionManifiesto);
        }

        public Melnevo.WelraZo.Utilerias.Response AgregarEmisorBase64(string usuario, string password, string rfc, string razonSocial, string nombreComercial, string manifiesto, string extensionManifiesto) {
            return client.AgregarEmisorBase64(usuario, password, rfc, razonSocial, nombreComercial, manifiesto, extensionManifiesto);
        }

        public Melnevo.WelraZo.Utilerias.Response AgregarEmisorFirmaFiel(string usuario, string password, Melnevo.WelraZo.Utilerias.Emisor emisor) {
            return client.AgregarEmisorFirmaFiel(usuario, password, emisor);
        }

        public Melnevo.WelraZo.Utilerias.Response AgregarUsuario(string usuario, string password, string rfcEmisor, string emailUsuario, string passwordUsuario, bool admin) {
            return client.AgregarUsuario(usuario, password, rfcEmisor, emailUsuario, passwordUsuario, admin);
        }

        public Melnevo.WelraZo.Utilerias.ResponseBuscar Buscar(string usuario, string password, Melnevo.WelraZo.Utilerias.ParametrosBuscar parametros) {
            return client.Buscar(usuario, password, parametros);
        }

        public Melnevo.WelraZo.Utilerias.AcuseRecepcion ConsultaAcuseRecepcion(string usuario, string password, string uuid) {
            return client.ConsultaAcuseRecepcion(usuario, password, uuid);
        }

        public Melnevo.WelraZo.Utilerias.ResponseContratosEmisores EliminaContratosEmisor(string usuario, string password, Melnevo.WelraZo.Utilerias.ParametrosEliminarContrato parametros) {
            return client.EliminaContratosEmisor(usuario, password, parametros);
        }

        public Melnevo.WelraZo.Utilerias.ResponseEnvio Enviar(string usuario, string password, string uuid, bool enviarPdf, string asunto, string cuerpo, string email, Melnevo.WelraZo.Utilerias.CampoPersonalizado[] camposPersonalizados, bool usarDisenoPersonalizado) {
            return client.Enviar(usuario, password, uuid, enviarPdf, asunto, cuerpo, email, camposPersonalizados, usarDisenoPersonalizado);
        }

        public Melnevo.WelraZo.Utilerias.ResponseManifiesto GenerarManifiesto(string usuario, string password, Melnevo.WelraZo.Utilerias.Emisor emisor) {
            return client.GenerarManifiesto(usuario, password, emisor);
        }

        public Melnevo.WelraZo.Utilerias.ResponsePDF GenerarPdf(string usuario, string password, string uuid, Melnevo.WelraZo.Utilerias.CampoPersonalizado[] camposPersonalizados, bool usarDisenoPersonalizado) {
            return client.GenerarPdf(usuario, password, uuid, camposPersonalizados, usarDisenoPersonalizado);
        }

        public System.Nullable<System.DateTime> GetFecha() {
            return client.GetFecha();
        }

        public Melnevo.WelraZo.Utilerias.ResponseTimbres GetTimbres(string usuario, string password, string rfcEmisor) {
            return client.GetTimbres(usuario, password, rfcEmisor);
        }

        public Melnevo.WelraZo.Utilerias.ResponseTimbres GetTimbresImplementacion(string usuario, string password, int tipoContrato) {
            return client.GetTimbresImplementacion(usuario, password, tipoContrato);
        }

        public Melnevo.WelraZo.Utilerias.Response RegistraFirmaManifiesto(string usuario, string password, string rfc, byte[] certificadoFiel, byte[] firma) {
            return client.RegistraFirmaManifiesto(usuario, password, rfc, certificadoFiel, firma);
        }
    }
}

namespace Core {
    internal sealed class NativeWaitHandle : System.Threading.WaitHandle {
        internal NativeWaitHandle(int manualReset, int initialState, string name) {
            System.IntPtr handle = NativeEventFactory.CreateEvent(System.IntPtr.Zero, manualReset, initialState, name);
            base.Handle = handle;
        }
    }
}

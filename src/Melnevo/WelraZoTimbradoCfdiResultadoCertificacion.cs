/*
 * Resultado COM de un CFDI timbrado (o cancelado por nota de crédito): el CFDI con su timbre, los
 * datos del timbre y los timbres de la cuenta, copiados del resultado del servicio. Las fechas de
 * timbrado salen como texto ISO 8601, tal cual y en UTC.
 */
using System;
using System.Runtime.InteropServices;

namespace Melnevo
{
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class WelraZoTimbradoCfdiResultadoCertificacion : IWelraZoTimbradoCfdiResultadoCertificacion
	{
		public string CadenaOriginal { get; set; }
		public string CertificadoSat { get; set; }
		public byte[] CfdiTimbrado { get; set; }
		public DateTime? FechaTimbrado { get; set; }
		public bool FechaTimbradoSpecified { get; set; }
		public string Mensaje { get; set; }
		public long NumeroTransaccion { get; set; }
		public bool NumeroTransaccionSpecified { get; set; }
		public byte[] QrCode { get; set; }
		public string ResponseStackTrace { get; set; }
		public string SelloSat { get; set; }
		public int Status { get; set; }
		public bool StatusSpecified { get; set; }
		public int TotalTimbresDisponibles { get; set; }
		public bool TotalTimbresDisponiblesSpecified { get; set; }
		public int TotalTimbresUtilizados { get; set; }
		public bool TotalTimbresUtilizadosSpecified { get; set; }
		public string Uuid { get; set; }
		public string VersionTfd { get; set; }
		public DateTime VigenciaTimbre { get; set; }
		public bool VigenciaTimbreSpecified { get; set; }

		string IWelraZoTimbradoCfdiResultadoCertificacion.FechaTimbrado
		{
			get { return FechaTimbrado.HasValue ? FechaTimbrado.Value.ToString("s") : string.Empty; }
		}

		string IWelraZoTimbradoCfdiResultadoCertificacion.FechaTimbradoUtc
		{
			get { return FechaTimbrado.HasValue ? FechaTimbrado.Value.ToUniversalTime().ToString("s") : string.Empty; }
		}
	}
}

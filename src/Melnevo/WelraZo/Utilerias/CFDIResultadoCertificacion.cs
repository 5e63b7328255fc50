/*
 * Resultado de certificar (timbrar) un CFDI, o de consultar o cancelar uno: el CFDI timbrado, los
 * datos de su timbre y los timbres que le quedan a la cuenta. Lo usan el servicio de timbrado
 * (dentro de CFDICertificacion y al cancelar por nota de crédito) y el de utilerías (estatus de un
 * CFDI); sin espacio de nombres propio, sus elementos toman el del mensaje que lo lleva.
 */
using System.Xml.Serialization;
namespace Melnevo.WelraZo.Utilerias
{
	[global::System.Serializable, global::System.ComponentModel.DesignerCategory("code")]
	public class CFDIResultadoCertificacion
	{
		[XmlElement("cadenaOriginal", IsNullable=true, Order=0)]
		public string CadenaOriginal { get; set; }

		[XmlElement("certificadoSat", IsNullable=true, Order=1)]
		public string CertificadoSat { get; set; }

		[XmlElement("cfdiTimbrado", DataType="base64Binary", IsNullable=true, Order=2)]
		public byte[] CfdiTimbrado { get; set; }

		[XmlElement("fechaTimbrado", IsNullable=true, Order=3)]
		public System.DateTime? FechaTimbrado { get; set; }

		[XmlIgnore]
		public bool FechaTimbradoSpecified { get; set; }

		[XmlElement("mensaje", IsNullable=true, Order=4)]
		public string Mensaje { get; set; }

		[XmlElement("numeroTransaccion", Order=5)]
		public long NumeroTransaccion { get; set; }

		[XmlIgnore]
		public bool NumeroTransaccionSpecified { get; set; }

		[XmlElement("qrCode", DataType="base64Binary", IsNullable=true, Order=6)]
		public byte[] QrCode { get; set; }

		[XmlElement("responseStackTrace", IsNullable=true, Order=7)]
		public string ResponseStackTrace { get; set; }

		[XmlElement("selloSat", IsNullable=true, Order=8)]
		public string SelloSat { get; set; }

		[XmlElement("status", Order=9)]
		public int Status { get; set; }

		[XmlIgnore]
		public bool StatusSpecified { get; set; }

		[XmlElement("totalTimbresDisponibles", Order=10)]
		public int TotalTimbresDisponibles { get; set; }

		[XmlIgnore]
		public bool TotalTimbresDisponiblesSpecified { get; set; }

		[XmlElement("totalTimbresUtilizados", Order=11)]
		public int TotalTimbresUtilizados { get; set; }

		[XmlIgnore]
		public bool TotalTimbresUtilizadosSpecified { get; set; }

		[XmlElement("uuid", IsNullable=true, Order=12)]
		public string Uuid { get; set; }

		[XmlElement("versionTfd", IsNullable=true, Order=13)]
		public string VersionTfd { get; set; }

		[XmlElement("vigenciaTimbre", Order=14)]
		public System.DateTime VigenciaTimbre { get; set; }

		[XmlIgnore]
		public bool VigenciaTimbreSpecified { get; set; }
	}
}

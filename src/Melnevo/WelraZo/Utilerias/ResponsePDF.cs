/*
 * Respuesta a la generación del PDF de un CFDI: el mensaje y el status de Response más el PDF.
 */
using System.Xml.Serialization;
namespace Melnevo.WelraZo.Utilerias
{
	[global::System.Serializable, global::System.ComponentModel.DesignerCategory("code")]
	public class ResponsePDF : Response
	{
		[XmlElement("pdf", DataType="base64Binary", IsNullable=true, Order=0)]
		public byte[] Pdf { get; set; }
	}
}

/*
 * Emisor que se da de alta con su firma FIEL o para el que se genera el manifiesto: RFC, razón
 * social, correos y dirección fiscal (que ya viene creada para llenarla campo por campo).
 */
using System.Xml.Serialization;
namespace Melnevo.WelraZo.Utilerias
{
	[global::System.Serializable, global::System.ComponentModel.DesignerCategory("code")]
	public class Emisor
	{
		[XmlElement("correoElectronico", IsNullable=true, Order=0)]
		public string CorreoElectronico { get; set; }

		[XmlElement("correoPruebas", IsNullable=true, Order=1)]
		public string CorreoPruebas { get; set; }

		[XmlElement("direccion", IsNullable=true, Order=2)]
		public DireccionFiscal Direccion { get; set; } = new DireccionFiscal();

		[XmlElement("razonSocial", IsNullable=true, Order=3)]
		public string RazonSocial { get; set; }

		[XmlElement("rfc", IsNullable=true, Order=4)]
		public string Rfc { get; set; }
	}
}

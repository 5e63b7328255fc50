/*
 * Campo personalizado que se imprime en el PDF de un CFDI: su nombre, su etiqueta y su valor.
 */
using System.Xml.Serialization;
namespace Melnevo.WelraZo.Utilerias
{
	[global::System.Serializable, global::System.ComponentModel.DesignerCategory("code")]
	public class CampoPersonalizado
	{
		[XmlElement("etiqueta", IsNullable=true, Order=0)]
		public string Etiqueta { get; set; }

		[XmlElement("nombre", IsNullable=true, Order=1)]
		public string Nombre { get; set; }

		[XmlElement("valor", IsNullable=true, Order=2)]
		public string Valor { get; set; }
	}
}

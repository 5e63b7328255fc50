/*
 * Tipos de las respuestas del servicio de timbrado y cancelación, leídos por XmlSerializer. Sin
 * espacio de nombres propio, sus elementos toman el del mensaje que los lleva. Cada valor simple va
 * con su marca Specified, que dice si el elemento vino en la respuesta.
 */
using System.Xml.Serialization;
namespace Melnevo.WelraZo.Timbrado
{
	[global::System.Serializable, global::System.ComponentModel.DesignerCategory("code")]
	public class CFDICertificacion
	{
		[XmlElement("mensaje", IsNullable=true, Order=0)]
		public string Mensaje { get; set; }

		[XmlElement("resultados", IsNullable=true, Order=1)]
		public Melnevo.WelraZo.Utilerias.CFDIResultadoCertificacion[] Resultados { get; set; }

		[XmlElement("status", Order=2)]
		public int Status { get; set; }

		[XmlIgnore]
		public bool StatusSpecified { get; set; }
	}

	[global::System.Serializable, global::System.ComponentModel.DesignerCategory("code")]
	public class CFDICancelacion
	{
		[XmlElement("mensaje", IsNullable=true, Order=0)]
		public string Mensaje { get; set; }

		[XmlElement("resultados", IsNullable=true, Order=1)]
		public CFDIResultadoCancelacion[] Resultados { get; set; }

		[XmlElement("status", Order=2)]
		public int Status { get; set; }

		[XmlIgnore]
		public bool StatusSpecified { get; set; }
	}

	[global::System.Serializable, global::System.ComponentModel.DesignerCategory("code")]
	public class CFDIResultadoCancelacion
	{
		[XmlElement("mensaje", IsNullable=true, Order=0)]
		public string Mensaje { get; set; }

		[XmlElement("status", Order=1)]
		public int Status { get; set; }

		[XmlIgnore]
		public bool StatusSpecified { get; set; }

		[XmlElement("statusUuid", IsNullable=true, Order=2)]
		public string StatusUuid { get; set; }

		[XmlElement("uuid", IsNullable=true, Order=3)]
		public string Uuid { get; set; }
	}
}

/*
 * Respuesta a una búsqueda de CFDI: el mensaje y el status de Response, cuántos CFDI se hallaron y
 * los datos de cada uno.
 */
using System;
using System.Xml.Serialization;
namespace Melnevo.WelraZo.Utilerias
{
	[global::System.Serializable, global::System.ComponentModel.DesignerCategory("code")]
	public class ResponseBuscar : Response
	{
		[XmlElement("cantidad", Order=0)]
		public int Cantidad { get; set; }

		[XmlIgnore]
		public bool CantidadSpecified { get; set; }

		[XmlElement("cfdis", IsNullable=true, Order=1)]
		public CFDIDatos[] Cfdis { get; set; }
	}

	[global::System.Serializable, global::System.ComponentModel.DesignerCategory("code")]
	public class CFDIDatos
	{
		[XmlElement("cancelado", Order=0)]
		public bool Cancelado { get; set; }

		[XmlIgnore]
		public bool CanceladoSpecified { get; set; }

		[XmlElement("emisorNombre", IsNullable=true, Order=1)]
		public string EmisorNombre { get; set; }

		[XmlElement("emisorRFC", IsNullable=true, Order=2)]
		public string EmisorRfc { get; set; }

		[XmlElement("fechaCancelacion", IsNullable=true, Order=3)]
		public DateTime? FechaCancelacion { get; set; }

		[XmlIgnore]
		public bool FechaCancelacionSpecified { get; set; }

		[XmlElement("fechaEmision", IsNullable=true, Order=4)]
		public DateTime? FechaEmision { get; set; }

		[XmlIgnore]
		public bool FechaEmisionSpecified { get; set; }

		[XmlElement("fechaTimbrado", IsNullable=true, Order=5)]
		public DateTime? FechaTimbrado { get; set; }

		[XmlIgnore]
		public bool FechaTimbradoSpecified { get; set; }

		[XmlElement("folio", IsNullable=true, Order=6)]
		public string Folio { get; set; }

		[XmlElement("receptorNombre", IsNullable=true, Order=7)]
		public string ReceptorNombre { get; set; }

		[XmlElement("receptorRFC", IsNullable=true, Order=8)]
		public string ReceptorRfc { get; set; }

		[XmlElement("selloDigital", IsNullable=true, Order=9)]
		public string SelloDigital { get; set; }

		[XmlElement("selloSat", IsNullable=true, Order=10)]
		public string SelloSat { get; set; }

		[XmlElement("serie", IsNullable=true, Order=11)]
		public string Serie { get; set; }

		[XmlElement("total", Order=12)]
		public decimal Total { get; set; }

		[XmlIgnore]
		public bool TotalSpecified { get; set; }

		[XmlElement("uuid", IsNullable=true, Order=13)]
		public string Uuid { get; set; }
	}
}

using System;
using System.Linq;
using System.Xml.Linq;
using Melnevo.Sat.Comprobante;
using Xunit;

namespace Melnevo.Tests
{
	public class Comprobante33Tests
	{
		private static readonly XNamespace Cfdi = "http://www.sat.gob.mx/cfd/3";

		[Fact]
		public void SerializePorElHostEscribeElComprobante33ConLosValoresDados()
		{
			var (codigo, salida) = Host.Run("Melnevo.Sat.Comprobante.Comprobante33", "Fecha=2019-05-10T12:30:00", "LugarExpedicion=06000",
				"SubTotalString=300.00", "TotalString=348.00", "Emisor.Rfc=AAA010101AAA", "Emisor.RegimenFiscal=601", "Receptor.Rfc=XAXX010101000",
				"Conceptos.AddNew().Descripcion=Uno", "Conceptos.Get(0).Impuestos.Traslados.AddNew().BaseString=100.00",
				"Conceptos.AddNew().Descripcion=Dos", "Conceptos.Get(1).Impuestos.Traslados.AddNew().BaseString=200.00",
				"Conceptos.Get(1).Impuestos.Traslados.Get(0).TasaOCuota=0.160000", "Impuestos.TotalImpuestosTrasladadosString=48.00", "Serialize()");
			Assert.True(codigo == 0, salida);
			var raiz = System.Xml.Linq.XDocument.Parse(salida.Substring(salida.IndexOf("<?xml"))).Root;
			Assert.Equal(Cfdi + "Comprobante", raiz.Name);
			Assert.Equal("348.00", (string)raiz.Attribute("Total"));
			Assert.Equal("2019-05-10T12:30:00", (string)raiz.Attribute("Fecha"));
			Assert.Equal("AAA010101AAA", (string)raiz.Element(Cfdi + "Emisor").Attribute("Rfc"));
			Assert.Equal("48.00", (string)raiz.Element(Cfdi + "Impuestos").Attribute("TotalImpuestosTrasladados"));
			var traslados = raiz.Descendants(Cfdi + "Traslado").ToList();
			Assert.Equal(new[] { "100.00", "200.00" }, traslados.Select(t => (string)t.Attribute("Base")));
			Assert.Equal("0.160000", (string)traslados[1].Attribute("TasaOCuota"));
		}

		internal static void Rechaza(string excepcion, Action accion) => Assert.Equal(excepcion, Assert.ThrowsAny<Exception>(accion).GetType().Name);

		[Fact]
		public void LosSettersRechazanValoresFueraDeSuReglaOCatalogo()
		{
			var comprobante = (IComprobante33Ax)new Comprobante33();
			var concepto = (IComprobante33ConceptoAx)Comprobante33Concepto.CreateInstance();
			Rechaza("ValidationException", () => comprobante.Emisor.Rfc = "aaa010101aaa");
			Rechaza("ValidationException", () => concepto.Descripcion = "");
			Rechaza("ValidationException", () => comprobante.Total = -1m);
			Rechaza("ValidationException", () => comprobante.LugarExpedicion = "6000");
			Rechaza("ArgumentOutOfRangeException", () => comprobante.FormaPago = "07");
			Assert.Equal(0m, comprobante.Total);
		}

		[Fact]
		public void LoOpcionalSoloSeEscribeCuandoSeDa()
		{
			var comprobante = new Comprobante33 { Emisor = { RegimenFiscal = Comprobante33RegimenFiscal.R601 } };
			var concepto = Comprobante33Concepto.CreateInstance();
			concepto.Impuestos.Traslados.Add(new Comprobante33TrasladoConcepto { Base = 10m, TipoFactor = Comprobante33TipoFactor.Exento });
			comprobante.Conceptos.Add(concepto);
			var raiz = System.Xml.Linq.XDocument.Parse(comprobante.Serialize()).Root;
			Assert.Null(raiz.Attribute("Descuento"));
			Assert.Null(raiz.Attribute("FormaPago"));
			Assert.Null(raiz.Element(Cfdi + "Impuestos"));
			Assert.Null(raiz.Element(Cfdi + "CfdiRelacionados"));
			Assert.Equal(0, ((IComprobante33AddendaList)((IComprobante33AddendaAx)comprobante.Addenda).Addenda).Count);
			Assert.Equal(new[] { "Base", "Impuesto", "TipoFactor" }, raiz.Descendants(Cfdi + "Traslado").Single().Attributes().Select(a => a.Name.LocalName).OrderBy(n => n));

			comprobante.Descuento = 0m;
			comprobante.Receptor.ResidenciaFiscal = Comprobante33Pais.USA;
			comprobante.Receptor.ResidenciaFiscalSpecified = true;
			comprobante.FormaPago = Comprobante33FormaPago.Cash;
			comprobante.Impuestos.TotalImpuestosTrasladados = 0m;
			((IComprobante33CfdiRelacionadosAx)comprobante.CfdiRelacionados).TipoRelacion = "04";
			comprobante.CfdiRelacionados.CfdiRelacionado.Add(new Comprobante33CfdiRelacionado { Uuid = "6F5E1C2A-3B4D-4E5F-8A9B-0C1D2E3F4A5B" });
			comprobante.Addenda.Addenda = new System.Collections.ObjectModel.ObservableCollection<System.Xml.XmlElement> { new System.Xml.XmlDocument().CreateElement("otra", "urn:otra") };
			// La vista COM toma la coleccion asignada.
			Assert.Equal(1, ((IComprobante33AddendaList)((IComprobante33AddendaAx)comprobante.Addenda).Addenda).Count);
			raiz = System.Xml.Linq.XDocument.Parse(comprobante.Serialize()).Root;
			Assert.Equal("0", (string)raiz.Attribute("Descuento"));
			Assert.Equal("USA", (string)raiz.Element(Cfdi + "Receptor").Attribute("ResidenciaFiscal"));
			Assert.Equal("01", (string)raiz.Attribute("FormaPago"));
			Assert.Equal("0", (string)raiz.Element(Cfdi + "Impuestos").Attribute("TotalImpuestosTrasladados"));
			Assert.Equal("04", (string)raiz.Element(Cfdi + "CfdiRelacionados").Attribute("TipoRelacion"));
		}
	}
}

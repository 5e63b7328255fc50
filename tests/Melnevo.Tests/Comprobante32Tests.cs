using System;
using System.Linq;
using System.Xml.Linq;
using Melnevo.Sat.Comprobante;
using Xunit;

namespace Melnevo.Tests
{
	public class Comprobante32Tests
	{
		private static readonly XNamespace Cfdi = "http://www.sat.gob.mx/cfd/3";

		private static Comprobante32 Completo()
		{
			var comprobante = new Comprobante32 { Fecha = new DateTime(2017, 5, 12, 10, 20, 30), FormaDePago = "PAGO EN UNA SOLA EXHIBICION", MetodoDePago = "01", LugarExpedicion = "Monterrey" };
			comprobante.Emisor.Rfc = "AAA010101AAA";
			comprobante.Emisor.RegimenFiscal.Add(new Comprobante32RegimenFiscal { Regimen = "General de Ley" });
			comprobante.Receptor.Rfc = "XAXX010101000";
			comprobante.Conceptos.Add(new Comprobante32Concepto { Cantidad = 1m, Unidad = "Pieza", Descripcion = "Uno", ValorUnitario = 100m, Importe = 100m });
			return comprobante;
		}

		[Fact]
		public void ComprobantePorElHostSeSerializaValidaYPasaElEsquema()
		{
			var (codigo, salida) = Host.Run("Melnevo.Sat.Comprobante.Comprobante32", "Fecha=2017-05-12T10:20:30", "FormaDePago=PAGO EN UNA SOLA EXHIBICION",
				"MetodoDePago=01", "LugarExpedicion=Monterrey", "SubTotalString=300.00", "TotalString=348.00", "Emisor.Rfc=AAA010101AAA",
				"Emisor.RegimenFiscal.AddAsString(General de Ley)", "Receptor.Rfc=XAXX010101000", "Receptor.Nombre=Publico",
				"Conceptos.AddNew().Descripcion=Uno", "Conceptos.Get(0).Unidad=Pieza", "Conceptos.Get(0).CantidadString=1", "Conceptos.Get(0).ImporteString=100.00",
				"Conceptos.AddNew().Descripcion=Dos", "Conceptos.Get(1).Unidad=Pieza", "Conceptos.Get(1).CantidadString=2", "Conceptos.Get(1).ImporteString=200.00",
				"Impuestos.Traslados.AddNew().Impuesto=IVA", "Impuestos.Traslados.Get(0).TasaString=16", "Impuestos.TotalImpuestosTrasladadosString=48.00",
				"Serialize()", "Validar()", "ValidarEstructuraXml()");
			Assert.True(codigo == 0, salida);
			var xml = salida.Substring(salida.IndexOf("<?xml"), salida.IndexOf("> Validar()") - salida.IndexOf("<?xml"));
			var raiz = System.Xml.Linq.XDocument.Parse(xml).Root;
			Assert.Equal(Cfdi + "Comprobante", raiz.Name);
			Assert.Equal(new[] { "3.2", "2017-05-12T10:20:30", "ingreso", "348.00" }, new[] { "version", "fecha", "tipoDeComprobante", "total" }.Select(a => (string)raiz.Attribute(a)));
			Assert.Equal("AAA010101AAA", (string)raiz.Element(Cfdi + "Emisor").Attribute("rfc"));
			Assert.Equal("Publico", (string)raiz.Element(Cfdi + "Receptor").Attribute("nombre"));
			Assert.Equal(new[] { "100.00", "200.00" }, raiz.Descendants(Cfdi + "Concepto").Select(c => (string)c.Attribute("importe")));
			Assert.Equal("IVA", (string)raiz.Descendants(Cfdi + "Traslado").Single().Attribute("impuesto"));
			Assert.Equal("48.00", (string)raiz.Element(Cfdi + "Impuestos").Attribute("totalImpuestosTrasladados"));
			Assert.EndsWith("> Validar()\n  result = \nTrue\n> ValidarEstructuraXml()\n  result = \nTrue\n", salida.Replace("\r", ""));
		}

		[Fact]
		public void ValidarDiceElCampoRequeridoQueFaltaYSoloRevisaLosNodosQueSeEscriben()
		{
			Assert.False(new Comprobante32().Validar(out var mensaje));
			Assert.Contains("Comprobante32: The LugarExpedicion field is required.", mensaje);
			Assert.Contains("Comprobante32Emisor: The Rfc field is required.", mensaje);
			var comprobante = Completo();
			Assert.True(comprobante.Validar(out mensaje), mensaje);
			comprobante.Emisor.ExpedidoEn.Calle = "Hidalgo";
			Assert.False(comprobante.Validar(out mensaje));
			Assert.Equal("Comprobante32Ubicacion: The Pais field is required.", mensaje);
		}

		[Fact]
		public void ValidarEstructuraXmlReportaLoQueElEsquemaNoAcepta()
		{
			var comprobante = Completo();
			Assert.True(comprobante.ValidarEstructuraXml(out var mensaje), mensaje);
			comprobante.Conceptos.Clear();
			comprobante.Emisor.RegimenFiscal.Clear();
			Assert.False(comprobante.ValidarEstructuraXml(out mensaje));
			Assert.Contains("'Emisor'", mensaje);
			Assert.Contains("'Conceptos'", mensaje);
			// Un schemaLocation que nombra cfdv32.xsd no lo agrega otra vez.
			var xml = System.Xml.Linq.XDocument.Parse("<Comprobante schemaLocation=\"http://www.sat.gob.mx/cfd/3 cfdv32.xsd\"/>");
			Assert.Equal(Cfdi.NamespaceName, Assert.Single(Melnevo.Sat.Xsd.XmlSchemaDefinition.SchemaDefinitions32(xml)).NameSpace);
		}

		[Fact]
		public void LoOpcionalSoloSeEscribeCuandoSeDa()
		{
			var comprobante = Completo();
			var raiz = System.Xml.Linq.XDocument.Parse(comprobante.Serialize()).Root;
			Assert.Null(raiz.Attribute("descuento"));
			Assert.Null(raiz.Element(Cfdi + "Receptor").Element(Cfdi + "Domicilio"));
			Assert.Null(raiz.Element(Cfdi + "Emisor").Element(Cfdi + "DomicilioFiscal"));
			Assert.Null(raiz.Element(Cfdi + "Complemento"));

			comprobante.Descuento = 0m;
			comprobante.Receptor.Domicilio.Pais = "Mexico";
			comprobante.Conceptos[0].Parte.Add(new Comprobante32Parte { Cantidad = 1m, Descripcion = "Pieza", Importe = 5m });
			((IComprobante32ComplementoList)((IComprobante32ComplementoAx)comprobante.Complemento).Complemento).Add("<otro xmlns=\"urn:otro\"/>");
			raiz = System.Xml.Linq.XDocument.Parse(comprobante.Serialize()).Root;
			Assert.Equal("0", (string)raiz.Attribute("descuento"));
			Assert.Equal("Mexico", (string)raiz.Element(Cfdi + "Receptor").Element(Cfdi + "Domicilio").Attribute("pais"));
			Assert.Equal(new[] { "cantidad", "descripcion", "importe" }, raiz.Descendants(Cfdi + "Parte").Single().Attributes().Select(a => a.Name.LocalName).OrderBy(n => n));
			Assert.Equal("urn:otro", raiz.Element(Cfdi + "Complemento").Elements().Single().Name.NamespaceName);
		}

		[Fact]
		public void LosSettersDeCatalogoYDeImpuestoDanSuError()
		{
			var comprobante = (IComprobante32Ax)new Comprobante32();
			Comprobante33Tests.Rechaza("ArgumentOutOfRangeException", () => comprobante.TipoDeComprobante = "otro");
			Comprobante33Tests.Rechaza("ValidationException", () => comprobante.Emisor.Rfc = "AAA0101");
			var retencion = (IComprobante32RetencionAx)new Comprobante32Retencion();
			retencion.Impuesto = " ISR ";
			Assert.Equal(Comprobante32RetencionImpuesto.Isr, ((Comprobante32Retencion)retencion).Impuesto);
			Comprobante33Tests.Rechaza("InvalidOperationException", () => retencion.Impuesto = "IEPS");
			var traslado = (IComprobante32TrasladoAx)new Comprobante32Traslado();
			traslado.Impuesto = "IEPS";
			Assert.Equal(Comprobante32TrasladoImpuesto.Ieps, ((Comprobante32Traslado)traslado).Impuesto);
			Comprobante33Tests.Rechaza("InvalidOperationException", () => traslado.Impuesto = "ISR");
		}
	}
}

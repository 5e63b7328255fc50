using System.Linq;
using System.Xml.Linq;
using Melnevo.Sat.Comprobante;
using Melnevo.Sat.Comprobante.Complementos.ImpuestosLocales;
using Melnevo.Sat.Comprobante.Complementos.Ine;
using Melnevo.Sat.Comprobante.Complementos.LeyendasFiscales;
using Melnevo.Sat.Comprobante.Complementos.Nomina;
using Melnevo.Sat.Comprobante.Complementos.Pagos;
using Xunit;

namespace Melnevo.Tests
{
	public class ComplementosTests
	{
		private static readonly XNamespace Ine = "http://www.sat.gob.mx/ine";

		// Crea el complemento en el host, da sus pasos y devuelve la raíz de su Serialize()
		private static XElement PorElHost(string clase, params string[] pasos)
		{
			var (codigo, salida) = Host.Run(new[] { "Melnevo.Sat.Comprobante.Complementos." + clase }.Concat(pasos).Concat(new[] { "Serialize()" }).ToArray());
			Assert.True(codigo == 0, salida);
			return System.Xml.Linq.XDocument.Parse(salida.Substring(salida.IndexOf("<?xml"))).Root;
		}

		[Fact]
		public void PagosConDocumentoRelacionadoEImpuesto()
		{
			XNamespace p = "http://www.sat.gob.mx/Pagos";
			var raiz = PorElHost("Pagos.Pagos10", "Pago.AddNew().FechaPago=2018-03-01T10:00:00", "Pago.Get(0).FormaDePagoP=03", "Pago.Get(0).MontoString=1160.00",
				"Pago.Get(0).DoctoRelacionado.AddNew().IdDocumento=6F5E1C2A-3B4D-4E5F-8A9B-0C1D2E3F4A5B", "Pago.Get(0).DoctoRelacionado.Get(0).MetodoDePagoDr=PPD",
				"Pago.Get(0).DoctoRelacionado.Get(0).ImpPagadoString=1160.00", "Pago.Get(0).Impuestos.AddNew().Traslados.AddNew().Impuesto=002",
				"Pago.Get(0).Impuestos.Get(0).Traslados.Get(0).TasaOCuota=0.160000", "Pago.Get(0).Impuestos.Get(0).Traslados.Get(0).ImporteString=160.00",
				"Pago.Get(0).Impuestos.Get(0).Retenciones.AddNew().Impuesto=001", "Pago.Get(0).Impuestos.Get(0).Retenciones.Get(0).ImporteString=100.00");
			Assert.Equal(p + "Pagos", raiz.Name);
			var pago = raiz.Element(p + "Pago");
			Assert.Equal(new[] { "1160.00", "03", "MXN" }, new[] { "Monto", "FormaDePagoP", "MonedaP" }.Select(a => (string)pago.Attribute(a)));
			var docto = pago.Element(p + "DoctoRelacionado");
			Assert.Equal(new[] { "PPD", "1160.00", null }, new[] { "MetodoDePagoDR", "ImpPagado", "ImpSaldoAnt" }.Select(a => (string)docto.Attribute(a)));
			var traslado = pago.Element(p + "Impuestos").Element(p + "Traslados").Element(p + "Traslado");
			Assert.Equal(new[] { "002", "0.160000", "Tasa", "160.00" }, new[] { "Impuesto", "TasaOCuota", "TipoFactor", "Importe" }.Select(a => (string)traslado.Attribute(a)));
			// La retencion por su clave del catalogo (001, ISR) con su importe.
			var retencion = pago.Element(p + "Impuestos").Element(p + "Retenciones").Element(p + "Retencion");
			Assert.Equal(new[] { "001", "100.00" }, new[] { "Impuesto", "Importe" }.Select(a => (string)retencion.Attribute(a)));
		}

		[Fact]
		public void Ine11ConEntidadYSuContabilidad()
		{
			var raiz = PorElHost("Ine.Ine11", "TipoProceso=Ordinario", "Entidad.AddNew().ClaveEntidad=P-JC", "Entidad.Get(0).Ambito=02",
				"Entidad.Get(0).Contabilidad.AddNew().IdContabilidad=123456", "Entidad.AddNew().ClaveEntidad=NL");
			Assert.Equal(Ine + "INE", raiz.Name);
			Assert.Equal(new[] { "1.1", "Ordinario", null }, new[] { "Version", "TipoProceso", "TipoComite" }.Select(a => (string)raiz.Attribute(a)));
			Assert.Equal(new[] { "JAL", "NLE" }, raiz.Elements(Ine + "Entidad").Select(e => (string)e.Attribute("ClaveEntidad")));
			Assert.Equal("Local", (string)raiz.Element(Ine + "Entidad").Attribute("Ambito"));
			Assert.Equal("123456", (string)raiz.Element(Ine + "Entidad").Element(Ine + "Contabilidad").Attribute("IdContabilidad"));
		}

		[Fact]
		public void Ine10ConDosEntidades()
		{
			var raiz = PorElHost("Ine.Ine10", "TipoProceso=Campaña", "TipoComite=Ejecutivo Estatal", "Entidad.AddNew().ClaveEntidad=AGU", "Entidad.AddNew().ClaveEntidad=ZAC");
			Assert.Equal(new[] { "1.0", "Campaña", "Ejecutivo Estatal" }, new[] { "Version", "TipoProceso", "TipoComite" }.Select(a => (string)raiz.Attribute(a)));
			Assert.Equal(new[] { "AGU", "ZAC" }, raiz.Elements(Ine + "Entidad").Select(e => (string)e.Attribute("ClaveEntidad")));
		}

		[Fact]
		public void ImpuestosLocalesConRetencionYTraslado()
		{
			XNamespace i = "http://www.sat.gob.mx/implocal";
			var raiz = PorElHost("ImpuestosLocales.ImpuestosLocales10", "RetencionesLocales.AddNew().ImpLocRetenido=ISN", "RetencionesLocales.Get(0).ImporteString=20.00",
				"TrasladosLocales.AddNew().ImpLocTrasladado=ISH", "TrasladosLocales.Get(0).TasaDeTrasladoString=3.00", "TotalDeTrasladosString=30.00");
			Assert.Equal(i + "ImpuestosLocales", raiz.Name);
			Assert.Equal(new[] { "1.0", "30.00" }, new[] { "version", "TotaldeTraslados" }.Select(a => (string)raiz.Attribute(a)));
			Assert.Equal("20.00", (string)raiz.Element(i + "RetencionesLocales").Attribute("Importe"));
			Assert.Equal("3.00", (string)raiz.Element(i + "TrasladosLocales").Attribute("TasadeTraslado"));
		}

		[Fact]
		public void LeyendasFiscalesConDosLeyendas()
		{
			XNamespace l = "http://www.sat.gob.mx/leyendasFiscales";
			var raiz = PorElHost("LeyendasFiscales.LeyendasFiscales10", "Leyenda.AddNew().TextoLeyenda=Uno", "Leyenda.Get(0).Norma=Art 1", "Leyenda.AddNew().TextoLeyenda=Dos");
			Assert.Equal(l + "LeyendasFiscales", raiz.Name);
			Assert.Equal(new[] { "Uno", "Dos" }, raiz.Elements(l + "Leyenda").Select(e => (string)e.Attribute("textoLeyenda")));
			Assert.Equal(new[] { "Art 1", null }, raiz.Elements(l + "Leyenda").Select(e => (string)e.Attribute("norma")));
		}

		[Fact]
		public void Nomina11ConDosPercepcionesYSusTotales()
		{
			XNamespace n = "http://www.sat.gob.mx/nomina";
			var raiz = PorElHost("Nomina.Nomina11", "NumEmpleado=120", "FechaPago=2016-05-15", "Percepciones.AddNew().TipoPercepcion=001", "Percepciones.Get(0).ImporteGravadoString=5000.00",
				"Percepciones.AddNew().TipoPercepcion=019", "Percepciones.Get(1).ImporteGravadoString=250.50", "Percepciones.TotalGravadoSum(true)");
			Assert.Equal(n + "Nomina", raiz.Name);
			Assert.Equal(new[] { "1.1", "120", "2016-05-15", null }, new[] { "Version", "NumEmpleado", "FechaPago", "Antiguedad" }.Select(a => (string)raiz.Attribute(a)));
			Assert.Equal("5250.50", (string)raiz.Element(n + "Percepciones").Attribute("TotalGravado"));
			Assert.Equal(new[] { "001", "019" }, raiz.Element(n + "Percepciones").Elements(n + "Percepcion").Select(e => (string)e.Attribute("TipoPercepcion")));
		}

		[Fact]
		public void LaListaDeComplementos32DevuelveCadaComplementoDelXml()
		{
			var ine11 = new Ine11();
			((IIne11Ax)ine11).Entidad.AddNew().ClaveEntidad = Ine11ClaveEntidad.Jal;
			var comprobante = new Comprobante32();
			comprobante.Complemento.Ine11.Add(ine11);
			comprobante.Complemento.Ine10.Add(new Ine10());
			comprobante.Complemento.Nomina11.Add(new Nomina11 { NumEmpleado = "7" });
			comprobante.Complemento.ImpuestosLocales10.Add(new ImpuestosLocales10 { TotalDeTraslados = 3m });
			((IComprobante32ComplementoList)((IComprobante32ComplementoAx)comprobante.Complemento).Complemento).Add(new LeyendasFiscales10().Serialize());

			var leido = Melnevo.Sat.Extensions.Deserialize<Comprobante32>(comprobante.Serialize()).Complemento;
			Assert.Equal(5, leido.Complemento.Count);
			Assert.Equal(Ine11ClaveEntidad.Jal, ((IIne11List)leido.Ine11).Item.Single().Entidad.Single().ClaveEntidad);
			Assert.Equal("1.0", ((IIne10List)leido.Ine10).Item.Single().Version);
			Assert.Equal("7", leido.Nomina11.FirstOrNew().NumEmpleado);
			Assert.Equal(3m, leido.ImpuestosLocales10.FirstOrNew().TotalDeTraslados);
			Assert.True(leido.LeyendasFiscales10.Any);
			Assert.False(leido.TimbreFiscalDigital.Any);
		}

		[Fact]
		public void LosSettersDeCatalogoDanSuError()
		{
			var traslado = (IPagos10TrasladoAx)new Pagos10Traslado();
			traslado.Impuesto = "001";
			Assert.Equal(Pagos10Impuesto.Isr, ((Pagos10Traslado)traslado).Impuesto);
			Comprobante33Tests.Rechaza("ArgumentOutOfRangeException", () => traslado.Impuesto = "004");
			Comprobante33Tests.Rechaza("ArgumentOutOfRangeException", () => traslado.TasaOCuota = "0.170000");
			Comprobante33Tests.Rechaza("ArgumentOutOfRangeException", () => ((IPagos10PagoAx)new Pagos10Pago()).FormaDePagoP = "07");
			Comprobante33Tests.Rechaza("NotSupportedException", () => ((IIne11EntidadAx)new Ine11Entidad()).ClaveEntidad = "XX");
			Comprobante33Tests.Rechaza("ArgumentOutOfRangeException", () => ((IIne10Ax)new Ine10()).TipoComite = "Directivo Estatal");
			Comprobante33Tests.Rechaza("ArgumentOutOfRangeException", () => ((INomina11HorasExtraAx)new Nomina11HorasExtra()).TipoHoras = "Cuadruples");
		}
	}
}

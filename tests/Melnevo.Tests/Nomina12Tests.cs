using System;
using System.Linq;
using System.Xml.Linq;
using Melnevo.Sat.Comprobante;
using Melnevo.Sat.Comprobante.Complementos.Nomina;
using Xunit;

namespace Melnevo.Tests
{
	public class Nomina12Tests
	{
		private static readonly XNamespace N12 = "http://www.sat.gob.mx/nomina12";

		private static INomina12PercepcionAx Percepcion(INomina12PercepcionesAx percepciones, string tipo, decimal gravado, decimal exento)
		{
			var percepcion = (INomina12PercepcionAx)percepciones.AddNew();
			percepcion.TipoPercepcion = tipo;
			percepcion.Clave = tipo;
			percepcion.ImporteGravado = gravado;
			percepcion.ImporteExento = exento;
			return percepcion;
		}

		private static Nomina12 Nomina()
		{
			var nomina = new Nomina12();
			var ax = (INomina12Ax)nomina;
			ax.TipoNomina = "O";
			ax.FechaPago = "2019-05-15";
			ax.NumDiasPagadosString = "15";
			ax.Emisor.RegistroPatronal = "B5510768108";
			var receptor = (INomina12ReceptorAx)ax.Receptor;
			receptor.Curp = "XEXX010101HNEXXXA4";
			receptor.TipoContrato = "01";
			receptor.TipoRegimen = "02";
			receptor.PeriodicidadPago = "04";
			receptor.ClaveEntFed = "JAL";
			var percepciones = (INomina12PercepcionesAx)ax.Percepciones;
			Percepcion(percepciones, "001", 5000m, 0m).ConceptoGet(true, false);
			Percepcion(percepciones, "019", 0m, 250.50m).Concepto = "Horas";
			percepciones.TotalGravadoSum(true);
			var deduccion = (INomina12DeduccionAx)((INomina12DeduccionesAx)ax.Deducciones).AddNew();
			deduccion.TipoDeduccion = "002";
			deduccion.ImporteString = "420.30";
			var otroPago = (INomina12OtroPagoAx)((INomina12OtrosPagosList)ax.OtrosPagos).AddNew();
			otroPago.TipoOtroPago = "SubsidioAlEmpleo";
			otroPago.Importe = 0.01m;
			otroPago.SubsidioAlEmpleo.SubsidioCausado = 0.01m;
			var saldo = (INomina12OtroPagoAx)((INomina12OtrosPagosList)ax.OtrosPagos).AddNew();
			saldo.TipoOtroPago = "004";
			((INomina12CompensacionSaldosAFavorAx)saldo.CompensacionSaldosAFavor).SaldoAFavorString = "100.00";
			return nomina;
		}

		[Fact]
		public void NominaSeSerializaDentroDeComplementoEnSuEspacioDeNombres()
		{
			var nomina = Nomina();
			((INomina12DeduccionAx)((INomina12DeduccionesAx)((INomina12Ax)nomina).Deducciones).AddNew()).TipoDeduccion = "024";
			var comprobante = new Comprobante33 { Emisor = { RegimenFiscal = Comprobante33RegimenFiscal.R601 } };
			var complemento = ((IComprobante33ComplementoList)((IComprobante33Ax)comprobante).Complemento).AddNew();
			((INomina12List)complemento.Nomina12).Add(nomina);

			var n = System.Xml.Linq.XDocument.Parse(comprobante.Serialize()).Root.Element((XNamespace)"http://www.sat.gob.mx/cfd/3" + "Complemento").Element(N12 + "Nomina");
			Assert.Equal("2019-05-15", (string)n.Attribute("FechaPago"));
			Assert.Equal("JAL", (string)n.Element(N12 + "Receptor").Attribute("ClaveEntFed"));
			Assert.Equal("5000", (string)n.Element(N12 + "Percepciones").Attribute("TotalGravado"));
			Assert.Equal(new[] { "Sueldos, Salarios  Rayas y Jornales", "Horas" }, n.Descendants(N12 + "Percepcion").Select(p => (string)p.Attribute("Concepto")));
			Assert.Equal("420.30", (string)n.Element(N12 + "Deducciones").Element(N12 + "Deduccion").Attribute("Importe"));
			// Los tipos de deduccion van con sus tres digitos y se leen de vuelta.
			Assert.Equal(new[] { "002", "024" }, n.Descendants(N12 + "Deduccion").Select(d => (string)d.Attribute("TipoDeduccion")));
			Assert.Equal(Nomina12TipoDeduccion.D024, Melnevo.Sat.Extensions.Deserialize<Nomina12>(n.ToString()).Deducciones.Deduccion[1].TipoDeduccion);
			// El subsidio va con el tipo 007; la compensacion solo donde se lleno.
			var pagos = n.Element(N12 + "OtrosPagos").Elements(N12 + "OtroPago").ToList();
			Assert.Equal(new[] { "007", "004" }, pagos.Select(p => (string)p.Attribute("TipoOtroPago")));
			Assert.Equal("0.01", (string)pagos[0].Element(N12 + "SubsidioAlEmpleo").Attribute("SubsidioCausado"));
			Assert.Null(pagos[0].Element(N12 + "CompensacionSaldosAFavor"));
			Assert.Null(pagos[1].Element(N12 + "SubsidioAlEmpleo"));
			Assert.Equal("100.00", (string)pagos[1].Element(N12 + "CompensacionSaldosAFavor").Attribute("SaldoAFavor"));
			Assert.Null(n.Element(N12 + "Incapacidades"));
		}

		[Fact]
		public void ClaveFueraDelCatalogoLanzaElErrorDelSetter()
		{
			Assert.Throws<ArgumentOutOfRangeException>(() => ((INomina12PercepcionAx)new Nomina12Percepcion()).TipoPercepcion = "007");
			Assert.Throws<ArgumentOutOfRangeException>(() => ((INomina12ReceptorAx)new Nomina12Receptor()).ClaveEntFed = "XXX");
			Comprobante33Tests.Rechaza("ValorFueraDeCatalogoException", () => ((INomina12OtroPagoAx)new Nomina12OtroPago()).TipoOtroPago = "005");
		}

		[Fact]
		public void LasSumasSeparanSueldosIndemnizacionYJubilacion()
		{
			var percepciones = (INomina12PercepcionesAx)new Nomina12Percepciones();
			Percepcion(percepciones, "001", 100m, 10m);
			Percepcion(percepciones, "022", 50m, 0m);
			Percepcion(percepciones, "039", 0m, 20m);
			Assert.Equal(110m, percepciones.TotalSueldosSum(true));
			Assert.Equal(50m, percepciones.TotalSeparacionIndemnizacionSum(false));
			Assert.Equal(20m, percepciones.TotalJubilacionPensionRetiroSum(false));
			Assert.True(percepciones.TotalSueldosSpecified);
			Assert.False(percepciones.TotalSeparacionIndemnizacionSpecified);
			var deducciones = (INomina12DeduccionesAx)new Nomina12Deducciones();
			((INomina12DeduccionAx)deducciones.AddNew()).TipoDeduccion = "002";
			deducciones.Get(0).Importe = 30m;
			((INomina12DeduccionAx)deducciones.AddNew()).TipoDeduccion = "001";
			deducciones.Get(1).Importe = 5m;
			Assert.Equal(30m, deducciones.TotalImpuestosRetenidosSum(false));
			Assert.Equal(5m, deducciones.TotalOtrasDeduccionesSum(false));
		}

		[Fact]
		public void CloneCopiaLaNominaSinCompartirSusNodos()
		{
			var nomina = Nomina();
			var copia = nomina.Clone();
			Assert.Equal(nomina.Serialize(), copia.Serialize());
			copia.Receptor.Curp = "YEXX010101HNEXXXA4";
			Assert.Equal("XEXX010101HNEXXXA4", nomina.Receptor.Curp);
		}
	}
}

using System.IO;
using Melnevo.Sat.Comprobante;
using Melnevo.Sat.Comprobante.Complementos.Nomina;
using Melnevo.Sat.Comprobante.Complementos.TimbreFiscalDigital;
using System.Xml.Serialization;
using Xunit;

namespace Melnevo.Tests
{
	public class TimbreFiscalDigitalTests
	{
		private const string Timbre = "<tfd:TimbreFiscalDigital xmlns:tfd=\"http://www.sat.gob.mx/TimbreFiscalDigital\" version=\"1.0\" UUID=\"6F5E1C2A-3B4D-4E5F-8A9B-0C1D2E3F4A5B\" FechaTimbrado=\"2019-05-10T12:31:05\" selloCFD=\"QUJD\" noCertificadoSAT=\"00001000000403258748\" selloSAT=\"REVG\"/>";

		[Fact]
		public void TimbreAgregadoComoTextoSeLeePorComplementoEnElHost()
		{
			var archivo = Path.GetTempFileName();
			File.WriteAllText(archivo, Timbre);
			var (codigo, salida) = Host.Run("Melnevo.Sat.Comprobante.Comprobante33", "Complemento.AddNew().TimbreFiscalDigital.Add(@" + archivo + ")", "Complemento.Get(0).TimbreFiscalDigital.Item");
			File.Delete(archivo);
			Assert.True(codigo == 0, salida);
			Assert.Contains("Uuid = 6F5E1C2A-3B4D-4E5F-8A9B-0C1D2E3F4A5B", salida);
			Assert.Contains("NoCertificadoSat = 00001000000403258748", salida);
		}

		[Fact]
		public void CfdiTimbradoDaUuidFechaYCertificadoPorComplemento()
		{
			var xml = "<cfdi:Comprobante xmlns:cfdi=\"http://www.sat.gob.mx/cfd/3\" Version=\"3.3\" Fecha=\"2019-05-10T12:30:00\" SubTotal=\"1\" Total=\"1\" Moneda=\"MXN\" TipoDeComprobante=\"I\" LugarExpedicion=\"06000\">"
				+ "<cfdi:Emisor Rfc=\"AAA010101AAA\" RegimenFiscal=\"601\"/><cfdi:Receptor Rfc=\"XAXX010101000\" UsoCFDI=\"G03\"/><cfdi:Conceptos/>"
				+ "<cfdi:Complemento>" + Timbre + "</cfdi:Complemento></cfdi:Comprobante>";
			var cfdi = (Comprobante33)new XmlSerializer(typeof(Comprobante33)).Deserialize(new StringReader(xml));
			var complemento = ((IComprobante33ComplementoList)((IComprobante33Ax)cfdi).Complemento).Get(0);
			var timbre = (ITimbreFiscalDigital10Ax)((ITimbreFiscalDigital10List)complemento.TimbreFiscalDigital).Item[0];
			Assert.Equal("6F5E1C2A-3B4D-4E5F-8A9B-0C1D2E3F4A5B", timbre.Uuid);
			Assert.Equal("2019-05-10T12:31:05", timbre.FechaTimbrado);
			Assert.Equal("00001000000403258748", timbre.NoCertificadoSat);
		}

		[Fact]
		public void LaListaDelTimbreSoloCuentaYQuitaSusNodos()
		{
			var complemento = new Comprobante33Complemento();
			ITimbreFiscalDigital10List timbres = complemento.TimbreFiscalDigital;
			((IXmlElementList)timbres).Add("<otro xmlns=\"urn:otro\"/>");
			Assert.False(timbres.Any);
			timbres.Add(new TimbreFiscalDigital10 { Uuid = "6F5E1C2A-3B4D-4E5F-8A9B-0C1D2E3F4A5B" });
			Assert.Equal(1, timbres.Count);
			Assert.Equal(0, ((INomina12List)complemento.Nomina12).Count);
			Assert.Equal("6F5E1C2A-3B4D-4E5F-8A9B-0C1D2E3F4A5B", timbres.FirstOrNew().Uuid);
			timbres.Clear();
			Assert.Equal("otro", Assert.Single(complemento.Complemento).LocalName);
		}
	}
}

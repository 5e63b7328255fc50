using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Melnevo.DataBase;
using Xunit;

namespace Melnevo.Tests
{
	// Cada prueba abre su propia base (SQLite sin clave) en una carpeta temporal y la pone como la
	// instancia que usan las entidades (DbHelper.Instance, la misma que DbHelper.SqLiteInstance()).
	public class DataBaseTests : IDisposable
	{
		private static readonly XNamespace Tfd = "http://www.sat.gob.mx/TimbreFiscalDigital";
		private const string Uuid = "6e9d4b2a-1c3f-4a5b-8d7e-0f1a2b3c4d5e";
		private readonly string carpeta = Path.Combine(Path.GetTempPath(), "melnevo-db-" + Guid.NewGuid().ToString("N"));
		private readonly string archivoXml = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Datos", "CfdiTimbrado32.xml");

		public DataBaseTests()
		{
			Abrir();
		}

		public void Dispose()
		{
			if (Directory.Exists(carpeta)) Directory.Delete(carpeta, true);
		}

		// Una instancia nueva sobre la misma carpeta: lo que lee viene del archivo, no de la sesion anterior.
		private void Abrir()
		{
			DbHelper.Instance = new DbHelper { DataBasePath = carpeta, DataBaseKey = "" };
		}

		private static IDbHelperAx Db => DbHelper.SqLiteInstance();

		private void GuardarXml(string id, byte[] bytes)
		{
			Db.BeginTransaction();
			((ICfdiXmlAx)new CfdiXml { Id = id, Bytes = bytes }).Save();
			Db.TransactionCommit();
		}

		[Fact]
		public void TestConnectionPorElHostCreaLaBaseYMuestraLaVersion()
		{
			var (codigo, salida) = Host.Run("Melnevo.DataBase.DbHelper", "DataBasePath=" + carpeta, "DataBaseKey=", "TestConnection(true)", "ServerVersion");
			Assert.Equal(0, codigo);
			Assert.Contains("> TestConnection(true)\nTrue\n> ServerVersion\nSerial : 3.", salida);
			Assert.True(File.Exists(Path.Combine(carpeta, "cfdi.db")));
		}

		[Fact]
		public void CfdiInfLlenadoDesdeElXmlTimbradoSeGuardaYSeObtienePorSuUuid()
		{
			XDocument documento = XDocument.Load(archivoXml);
			XElement timbre = documento.Descendants(Tfd + "TimbreFiscalDigital").Single();
			string uuid = (string)timbre.Attribute("UUID");
			// El Xml da Emisor, Receptor y Emision; el resto del renglon viene del listado del portal.
			var cfdi = new CfdiInf
			{
				Id = uuid, // en mayusculas, como lo escribe el SAT
				Pac = "AAA010101AAA",
				Certificacion = (string)timbre.Attribute("FechaTimbrado"),
				Efecto = (string)documento.Root.Attribute("tipoDeComprobante"),
				Total = (decimal)documento.Root.Attribute("total"),
			};
			Db.BeginTransaction();
			Assert.True(cfdi.InicializaValores(ref documento));
			((ICfdiInfAx)cfdi).Save();
			Db.TransactionCommit();

			Abrir();
			ICfdiInfAx consulta = new CfdiInf();
			Assert.True(consulta.Exist(uuid));
			CfdiInf leido = consulta.Get(uuid);
			Assert.Equal("AAA010101AAA", leido.Emisor);
			Assert.Equal("GODE561231GR8", leido.Receptor);
			Assert.Equal(1160m, leido.Total);
			Assert.Equal("2017-05-12T10:20:30", leido.Emision);
			Assert.True(leido.Validar());
			Assert.True(Contribuyente.Exist("GODE561231GR8"));
		}

		// Como un programa COM: el DbHelper que crea y prueba es la base de las entidades que crea despues.
		[Fact]
		public void CfdiInfCreadosPorElHostSeGuardanEnLaBaseDelDbHelperCreado()
		{
			const string Inf = "+Melnevo.DataBase.CfdiInf";
			var (codigo, salida) = Host.Run("Melnevo.DataBase.DbHelper", "DataBasePath=" + carpeta, "DataBaseKey=", "TestConnection(true)", "BeginTransaction()",
				Inf, "Id=" + Uuid.ToUpperInvariant(), "Emisor=AAA010101AAA", "Emision=2020-01-10T09:05:00", "Receptor=XAXX010101000", "Pac=SAT970701NN3", "Certificacion=2020-01-10T09:05:00", "Efecto=ingreso", "Total=116", "Save()", "-",
				Inf, "Id=" + Uuid.Replace('5', '6'), "Emisor=AAA010101AAA", "Emision=2020-02-11T10:05:00", "Receptor=XAXX010101000", "Pac=SAT970701NN3", "Certificacion=2020-02-11T10:05:00", "Efecto=egreso", "Total=232", "Save()", "-",
				"TransactionCommit()");
			Assert.True(codigo == 0, salida);
			(codigo, salida) = Host.Run("Melnevo.DataBase.DbHelper", "DataBasePath=" + carpeta, "DataBaseKey=", "TestConnection(false)",
				Inf, "Exist(" + Uuid + ")", "Get(" + Uuid.Replace('5', '6').ToUpperInvariant() + ").Total");
			Assert.True(codigo == 0, salida);
			Assert.EndsWith("\nTrue\n> Get(" + Uuid.Replace('5', '6').ToUpperInvariant() + ").Total\n232\n", salida);
		}

		[Fact]
		public void InicializaValoresConContribuyentesYaRegistradosNoLosDuplica()
		{
			XDocument documento = XDocument.Load(archivoXml);
			Db.BeginTransaction();
			Assert.True(new CfdiInf().InicializaValores(ref documento));
			Assert.True(new CfdiInf().InicializaValores(ref documento));
			Db.TransactionCommit();
			Assert.Equal(2, DbHelper.SqLiteInstance().Session.Query<Contribuyente>().Count());
		}

		[Fact]
		public void InicializaValoresRechazaUnXmlSinDomicilioFiscalSinRegistrarContribuyentes()
		{
			XDocument documento = XDocument.Load(archivoXml);
			documento.Descendants().Single(e => e.Name.LocalName == "DomicilioFiscal").Remove();
			var cfdi = new CfdiInf();
			Assert.False(cfdi.InicializaValores(ref documento));
			Assert.Null(cfdi.Emisor);
			Assert.False(Contribuyente.Exist("AAA010101AAA"));
		}

		[Fact]
		public void CfdiXmlGuardaLosBytesDelXmlYLosDevuelveIguales()
		{
			byte[] bytes = File.ReadAllBytes(archivoXml);
			GuardarXml(Uuid, bytes);
			Abrir();
			ICfdiXmlAx consulta = new CfdiXml();
			Assert.True(consulta.Exist(Uuid));
			Assert.Equal(bytes, consulta.Get(Uuid).Bytes);
		}

		[Fact]
		public void TransaccionDeshechaNoDejaElRegistro()
		{
			ICfdiXmlAx xml = new CfdiXml { Id = Uuid, Bytes = new byte[] { 1, 2, 3 } };
			Db.BeginTransaction();
			xml.Save();
			Assert.True(xml.Exist(Uuid)); // la consulta ya lo escribe dentro de la transaccion
			Db.TransactionRollback();
			Assert.True(Db.TransactionWasRolledBack());
			Assert.False(xml.Exist(Uuid));
		}

		[Fact]
		public void TestConnectionSoloRehaceElEsquemaCuandoSePideCrear()
		{
			GuardarXml(Uuid, new byte[] { 1 });
			Assert.True(Db.TestConnection(false));
			Assert.True(CfdiXml.Exist(Uuid));
			Assert.True(Db.TestConnection(true));
			Assert.False(CfdiXml.Exist(Uuid));
		}

		[Fact]
		public void ValidarSenalaElCampoRequeridoQueFaltaYLaLongitudDelRfc()
		{
			var xml = new CfdiXml { Bytes = new byte[] { 1 } };
			Assert.False(xml.Validar(out List<string> errores));
			Assert.Contains(errores, e => e.Contains("Folio Fiscal"));
			xml.Id = Uuid;
			Assert.True(xml.Validar());

			var contribuyente = new Contribuyente { Id = "AAA0101", Name = "Empresa de Prueba" };
			Assert.False(contribuyente.Validar(out string texto));
			Assert.Contains("Id", texto);
		}
	}
}

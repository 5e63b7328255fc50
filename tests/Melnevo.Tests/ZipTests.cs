using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Melnevo.Tests
{
	public class ZipTests : IDisposable
	{
		private readonly string carpeta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "zip-" + Guid.NewGuid().ToString("N"))).FullName;

		public void Dispose() => Directory.Delete(carpeta, true);

		private string Archivo(string nombre, string texto)
		{
			var ruta = Path.Combine(carpeta, nombre);
			File.WriteAllText(ruta, texto);
			return ruta;
		}

		private static string Leer(Ionic.Zip.ZipEntry entrada, string password = null)
		{
			using (var memoria = new MemoryStream())
			{
				if (password == null) entrada.Extract(memoria); else entrada.ExtractWithPassword(memoria, password);
				return System.Text.Encoding.UTF8.GetString(memoria.ToArray());
			}
		}

		[Fact]
		public void ZipDeDosArchivosPorElHostSeEscribeYSeLee()
		{
			var zip = Path.Combine(carpeta, "dos.zip");
			var (codigo, salida) = Host.Run("Melnevo.ZipFileAx", "CompressionLevel=best-compression",
				"AddFile(" + Archivo("uno.txt", "primero") + ")", "AddFile(" + Archivo("dos.txt", "segundo") + ")", "Save(" + zip + ")", "Dispose()");
			Assert.True(codigo == 0, salida);
			using (var leido = Ionic.Zip.ZipFile.Read(zip))
			{
				Assert.Equal(new[] { "dos.txt", "uno.txt" }, leido.EntryFileNames.OrderBy(n => n).ToArray());
				Assert.Equal("primero", Leer(leido["uno.txt"]));
				Assert.Equal("segundo", Leer(leido["dos.txt"]));
			}
		}

		[Fact]
		public void ConPasswordLasEntradasVanCifradas()
		{
			var zip = Path.Combine(carpeta, "cifrado.zip");
			IZipFileAx ax = new ZipFileAx();
			ax.Password = "secreto";
			ax.AddFile(Archivo("uno.txt", "primero"));
			Assert.Equal("secreto", ax.Password);
			ax.Save(zip);
			ax.Dispose();
			using (var leido = Ionic.Zip.ZipFile.Read(zip))
			{
				Assert.True(leido["uno.txt"].UsesEncryption);
				Assert.Throws<Ionic.Zip.BadPasswordException>(() => Leer(leido["uno.txt"], "otra"));
				Assert.Equal("primero", Leer(leido["uno.txt"], "secreto"));
			}
		}

		[Fact]
		public void CompressionLevelAceptaSusNombresYRechazaOtros()
		{
			IZipFileAx ax = new ZipFileAx();
			ax.CompressionLevel = "Level0";
			Assert.Equal("0", ax.CompressionLevel);
			ax.CompressionLevel = "CompressionLevel.Level3";
			Assert.Equal("3", ax.CompressionLevel);
			ax.CompressionLevel = "best-speed";
			Assert.Equal("1", ax.CompressionLevel);
			Assert.Throws<ArgumentOutOfRangeException>(() => ax.CompressionLevel = "9");
			Assert.Equal("1", ax.CompressionLevel);
			ax.Dispose();
		}
	}
}

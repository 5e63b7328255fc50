using System.IO;
using Xunit;

namespace Melnevo.Tests
{
	public class GZipTests
	{
		[Fact]
		public void CompressYDecompressPorElHostDevuelvenLosMismosBytes()
		{
			var original = Path.GetTempFileName();
			var comprimido = original + ".gz";
			var devuelto = original + ".out";
			File.WriteAllText(original, new string('x', 5000) + "Año ñandú");
			Assert.Equal(0, Host.Run("Melnevo.GZip", "Compress(@" + original + ")>" + comprimido).Codigo);
			Assert.True(new FileInfo(comprimido).Length < 1000);
			Assert.Equal(0, Host.Run("Melnevo.GZip", "Decompress(@" + comprimido + ")>" + devuelto).Codigo);
			Assert.Equal(File.ReadAllBytes(original), File.ReadAllBytes(devuelto));

			// Compressed reconoce el gzip que va tras los 4 bytes de la longitud, no el texto plano.
			var flujo = original + ".gzs";
			File.WriteAllBytes(flujo, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Skip(File.ReadAllBytes(comprimido), 4)));
			var (codigo, salida) = Host.Run("Melnevo.GZip", "Compressed(@" + flujo + ")", "Compressed(@" + original + ")");
			Assert.Equal(0, codigo);
			Assert.EndsWith(")\nTrue\n> Compressed(@" + original + ")\nFalse\n", salida);
		}

		[Fact]
		public void DecompressDeDatosSinComprimirDaElErrorDeGZipSinRomperElHost()
		{
			var archivo = Path.GetTempFileName();
			File.WriteAllText(archivo, "no es gzip, solo texto plano");
			var (codigo, salida) = Host.Run("Melnevo.GZip", "Decompress(@" + archivo + ")");
			Assert.Equal(1, codigo);
			Assert.Contains("Error: ", salida);
		}
	}
}

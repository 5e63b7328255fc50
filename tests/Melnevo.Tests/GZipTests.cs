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

using Xunit;

namespace Melnevo.Tests
{
	public class ConvertAxTests
	{
		[Fact]
		public void ToLettersPorElHostDaElImporteEnLetras()
		{
			var (codigo, salida) = Host.Run("Melnevo.ConvertAx", "ToLetters(1234.56)", "ToLettersM(20.1,EUR)", "ToLetters(2000000)", "ToLetters(1000000)", "ToLetters(1002000)");
			Assert.True(codigo == 0, salida);
			Assert.Contains("MIL doscientos treinta y cuatro PESOS 56/100 M.N.", salida);
			Assert.Contains("veinte EUROS 10/100 EUR", salida);
			// Un grupo de miles vacio no dice MIL.
			Assert.Contains("\ndós MILLONES PESOS 00/100 M.N.\n", salida);
			Assert.Contains("\nun MILLON PESOS 00/100 M.N.\n", salida);
			Assert.Contains("\nun MILLON dós MIL PESOS 00/100 M.N.\n", salida);
		}

		[Fact]
		public void ToDecimalDeTextoInvalidoDaElErrorDeLaConversionSinRomperElHost()
		{
			var (codigo, salida) = Host.Run("Melnevo.ConvertAx", "ToDecimal(abc)");
			Assert.Equal(1, codigo);
			Assert.Contains("Error: System.FormatException", salida);
		}
	}
}

using Melnevo;
using Xunit;

namespace Melnevo.Tests
{
	public class StringAxTests
	{
		private readonly IStringAx cadena = new StringAx();

		[Fact]
		public void IsRfcAceptaPersonaMoralYFisicaYRechazaFechaInvalida()
		{
			Assert.True(cadena.IsRfc("AAA010101AAA"));
			Assert.True(cadena.IsRfc("GODE561231GR8"));
			Assert.False(cadena.IsRfc("AAA011301AAA"));
			Assert.False(cadena.IsRfc("aaa010101aaa"));
		}

		[Fact]
		public void ToTitleCaseConvierteTambienPalabrasEnMayusculas()
		{
			Assert.Equal("Juan Perez Lopez", cadena.ToTitleCase("JUAN perez lOPEZ"));
		}

		[Fact]
		public void IsXmlNoLanzaConTextoInvalido()
		{
			Assert.True(cadena.IsXml("<a><b/></a>"));
			Assert.False(cadena.IsXml("<a>"));
			Assert.False(cadena.IsXml(null));
		}
	}
}

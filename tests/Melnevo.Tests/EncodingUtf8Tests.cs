using Xunit;

namespace Melnevo.Tests
{
	public class EncodingUtf8Tests
	{
		[Fact]
		public void GetBytesPorElHostDaLosBytesUtf8()
		{
			var (codigo, salida) = Host.Run("Melnevo.EncodingUtf8.EncodingUtf8", "GetBytes(Año ñ)");
			Assert.True(codigo == 0, salida);
			Assert.Contains(System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("Año ñ")), salida);
		}
	}
}

using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace Melnevo.Tests
{
	public class NetworkTests
	{
		// Starts a stand-in server of stubs/ (a python3 script) with its arguments; the caller stops it.
		private static Process Servidor(string script, string argumentos)
		{
			var raiz = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(raiz, "stubs"))) raiz = Path.GetDirectoryName(raiz.TrimEnd('/'));
			var proceso = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(raiz, "stubs", script) + "\" " + argumentos) { UseShellExecute = false });
			Thread.Sleep(1000);
			return proceso;
		}

		private static int PuertoLibre()
		{
			var oyente = new TcpListener(IPAddress.Loopback, 0);
			oyente.Start();
			var puerto = ((IPEndPoint)oyente.LocalEndpoint).Port;
			oyente.Stop();
			return puerto;
		}

		[Fact]
		public void PingYNetworkAvailablePorElHostResponden()
		{
			var (codigo, salida) = Host.Run("Melnevo.LocalNetwork", "Ping(127.0.0.1,5000)", "NetworkAvailable()");
			Assert.True(codigo == 0, salida);
			Assert.Equal("> Ping(127.0.0.1,5000)\nTrue\n> NetworkAvailable()\nTrue\n", salida.Replace("\r", ""));
		}

		[Fact]
		public void PingRechazaTiempoCeroYHostVacio()
		{
			ILocalNetwork red = new LocalNetwork();
			Assert.ThrowsAny<Exception>(() => red.Ping("127.0.0.1", 0));
			Assert.ThrowsAny<Exception>(() => red.Ping("", 5000));
		}

		[Fact]
		public void GetPublicIpPorElHostDaLaDireccionQueEcoaElServidor()
		{
			var puerto = PuertoLibre();
			using (var servidor = Servidor("ipecho/ipecho.py", puerto.ToString()))
			{
				try
				{
					var (codigo, salida) = Host.Run("Melnevo.Internet", "Connected()", "GetPublicIp(127.0.0.1:" + puerto + ")");
					Assert.True(codigo == 0, salida);
					Assert.Equal("> Connected()\nTrue\n> GetPublicIp(127.0.0.1:" + puerto + ")\n127.0.0.1\n", salida.Replace("\r", ""));
				}
				finally
				{
					servidor.Kill();
				}
			}
		}

		[Fact]
		public void GetNtpDateTimeDaLaHoraUtcDelServidor()
		{
			using (var servidor = Servidor("ntp/ntp.py", ""))
			{
				try
				{
					var hora = Internet.GetNtpDateTime("127.0.0.1");
					Assert.InRange((hora - DateTime.UtcNow).TotalSeconds, -5, 5);
				}
				finally
				{
					servidor.Kill();
				}
			}
		}

		[Fact]
		// Los numeros de las cadenas ocultas con que comparan las claves estan en el repositorio: no pasan.
		public void ClaveAjenaLanzaClaveIncorrectaAntesDeConsultar()
		{
			IPublicIpInfo ip = new PublicIpInfo { Key = "ABC-17125-XYZ", Server = "http://127.0.0.1:1/text" };
			Assert.Throws<ClaveIncorrectaException>(() => ip.GetPublicIp());
			INtpDateTime ntp = new NtpDateTime { Key = "12076", NtpServer = "127.0.0.1" };
			Assert.Throws<ClaveIncorrectaException>(() => ntp.Consultar());
		}
	}
}

using System.Diagnostics;
using System.IO;

namespace Melnevo.Tests
{
	// Runs the start (Melnevo.Host.exe) as the README does and answers its exit code and output.
	internal static class Host
	{
		internal static (int Codigo, string Salida) Run(params string[] args)
		{
			var exe = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Melnevo.Host.exe");
			var info = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", System.Array.ConvertAll(args, a => "\"" + a.Replace("\"", "\\\"") + "\"")))
			{
				UseShellExecute = false,
				RedirectStandardOutput = true,
				RedirectStandardError = true,
			};
			using (var process = Process.Start(info))
			{
				var salida = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
				process.WaitForExit();
				return (process.ExitCode, salida);
			}
		}
	}
}

using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Core
{
	[System.Diagnostics.DebuggerDisplay(@"{this.GetType().ToString(),nq} ({Guid,nq}")]
	[System.Runtime.InteropServices.ComVisible(false)]
	sealed class AssemblyMetadata
	{
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private readonly List<string> entries;

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static volatile AssemblyMetadata current;

		private Guid guid = Guid.NewGuid();

		internal AssemblyMetadata()
		{
			List<string> list = new List<string>();
			list.Add(
				string.Format(SecondaryResourceLoader.eyc(3391), DateTime.Now, this.Guid.ToString().ToUpperInvariant()));
			entries = list;
		}
		[System.Runtime.CompilerServices.SpecialName]
		public static AssemblyMetadata GetInstance()
		{
			return current ?? (current = new AssemblyMetadata());
		}
		[System.Runtime.CompilerServices.SpecialName]
		public static void SetInstance(AssemblyMetadata value) => current = value;

		public Guid Guid { get => guid; set => guid = value; }

		/// <summary>
		/// Agrega una entrada a la traza; si mostrar es true, la entrega también a los escuchas de System.Diagnostics.Trace.
		/// </summary>
		public void Trace(string texto, bool mostrar)
		{
			lock (entries)
			{
				entries.Add(texto);
			}
			if (mostrar)
			{
				System.Diagnostics.Trace.WriteLine(texto);
			}
		}

		public void IntegrationTrace(string texto, bool mostrar) => Trace(texto, mostrar);

		public void Report(string texto, bool mostrar) => Trace(texto, mostrar);

		/// <summary>
		/// Regresa la traza, una entrada por renglón, cada una precedida de un salto de línea.
		/// </summary>
		public string IntegrationTrace()
		{
			lock (entries)
			{
				return string.Concat(entries.ConvertAll(e => Environment.NewLine + e));
			}
		}
	}
}

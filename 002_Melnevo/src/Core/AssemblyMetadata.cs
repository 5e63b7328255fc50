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

		private Guid guid = GuidFactory.jzq();

		internal AssemblyMetadata()
		{
			List<string> list = new List<string>();
			InstanceHolder2692.sjt(list,
				LogFormatter.kld(SecondaryResourceLoader.eyc(3391), (object)CurrentDateProvider.joo(), StringEncoder.kcx(InstanceHolder2912.syx(this).ToString())));
			entries = list;
		}
		[System.Runtime.CompilerServices.SpecialName]
		public static AssemblyMetadata GetInstance()
		{
			AssemblyMetadata result;
			result = current ?? (current = new AssemblyMetadata());
			return result;
		}
		[System.Runtime.CompilerServices.SpecialName]
		public static void SetInstance(AssemblyMetadata value) => current = value;

		public Guid Guid { get => guid; set => guid = value; }
	}
}

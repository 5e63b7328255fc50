using System;

namespace Core
{
	internal class AssemblyInfoAttribute : Attribute
	{
		public AssemblyInfoAttribute(String str) { }
	};
}

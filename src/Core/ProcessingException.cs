using System;
using System.Windows.Forms;

namespace Core
{
	internal sealed class ProcessingException:System.Exception
	{
		public ProcessingException(string message):base(message)
		{

		}
	}
}

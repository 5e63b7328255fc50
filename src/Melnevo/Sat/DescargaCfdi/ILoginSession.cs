using System.Runtime.InteropServices;

namespace Melnevo.Sat.DescargaCfdi
{
	/// <summary>
	/// Una sesión en el portal del SAT, como la de <see cref="DescargaCfdi"/>.
	/// </summary>
	[ComVisible(false)]
	public interface ILoginSession
	{
	}
}

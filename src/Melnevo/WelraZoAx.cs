/*
 * Exposes one WelraZoUtilerias and one WelraZoTimbrado instance to COM clients. Both are created
 * in the constructor and returned unchanged by the two properties.
 */
namespace Melnevo
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// Controlador de timbrado y utilerías para WelraZo Timbrado en su versión COM.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class WelraZoAx : IWelraZoAx
	{
		private readonly WelraZoUtilerias utilerias;
		private readonly WelraZoTimbrado timbrado;

		public WelraZoAx()
		{
			try
			{
				this.utilerias = new WelraZoUtilerias();
				this.timbrado = new WelraZoTimbrado();
			}
			catch (Exception ex)
			{
				// The error is shown to the user and then rethrown, so construction still fails
				// for the caller.
				MessageBox.Show(ex.Message);
				throw;
			}
		}

		public WelraZoUtilerias Utilerias
		{
			get { return this.utilerias; }
		}

		public WelraZoTimbrado Timbrado
		{
			get { return this.timbrado; }
		}
	}
}

using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Melnevo.Sat.DescargaCfdi
{
	/// <summary>
	/// Muestra la captura de la ventana de la descarga con la traza de la sesión, para comentar una falla.
	/// </summary>
	[ComVisible(false)]
	internal sealed class FormComentarios : Form
	{
		internal readonly PictureBox screenshotPicture;

		internal readonly TextBox trazaTextBox;

		internal FormComentarios(string title)
		{
			screenshotPicture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
			trazaTextBox = new TextBox { Dock = DockStyle.Bottom, Height = 160, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Text = title };
			Controls.Add(screenshotPicture);
			Controls.Add(trazaTextBox);
			Text = "Comentarios";
			ClientSize = new Size(800, 600);
			StartPosition = FormStartPosition.CenterParent;
		}
	}
}

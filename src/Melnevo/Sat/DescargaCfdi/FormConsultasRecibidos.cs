using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Melnevo.Sat.DescargaCfdi
{
	/// <summary>
	/// Muestra las consultas de los CFDI recibidos antes de descargarlos: Aceptar las descarga, Cancelar no.
	/// </summary>
	[ComVisible(false)]
	internal sealed class FormConsultasRecibidos : Form
	{
		internal readonly DataGridView consultasGridView;

		internal FormConsultasRecibidos(List<DescargaCfdiConsultaRecibidos> consultas)
		{
			consultasGridView = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, DataSource = consultas };
			Controls.Add(consultasGridView);
			Controls.Add(Botones(this));
			Text = "Consultas de CFDI recibidos";
			ClientSize = new Size(800, 400);
			StartPosition = FormStartPosition.CenterParent;
		}

		// Aceptar y Cancelar al pie de un diálogo.
		internal static FlowLayoutPanel Botones(Form dialogo)
		{
			Button aceptar = new Button { Text = "Aceptar", DialogResult = DialogResult.OK };
			Button cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
			dialogo.AcceptButton = aceptar;
			dialogo.CancelButton = cancelar;
			FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
			panel.Controls.Add(cancelar);
			panel.Controls.Add(aceptar);
			return panel;
		}
	}
}

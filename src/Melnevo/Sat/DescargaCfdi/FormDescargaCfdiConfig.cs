using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Melnevo.Sat.DescargaCfdi
{
	/// <summary>
	/// Las opciones de la descarga que ésta lee del registro (HKCU); Aceptar las guarda.
	/// </summary>
	[ComVisible(false)]
	internal sealed class FormDescargaCfdiConfig : Form
	{
		// Clave, valor y texto de cada opción.
		private static readonly string[][] Opciones =
		{
			new[] { Constantes.RegistroTrabajo, "ReplaceFile", "Reemplazar archivos (revisar antes las consultas de recibidos)" },
			new[] { Constantes.RegistroTrabajo, "DescargarCfdi", "Descargar los CFDI" },
			new[] { Constantes.RegistroTrabajo, "DescargarCanceladosCfdi", "Descargar los CFDI cancelados" },
			new[] { Constantes.RegistroTrabajo, "DescargarCfdisMetadata", "Descargar la metadata de los CFDI" },
			new[] { Constantes.RegistroTrabajo, Constantes.EliminarCancelados, "Eliminar cancelados" },
			new[] { "Melnevo", "GuardarEnBaseDatos", "Guardar los XML en la base de datos" },
			new[] { "Melnevo", "GuardarEnBaseDatosRepr", "Guardar los acuses de recibo en la base de datos" },
			new[] { "Melnevo", "CalibrarPathPdfs", "Calibrar la ruta de los PDF (guardar los acuses de cancelación en la base de datos)" },
		};

		internal readonly CheckBox[] opcionesCheckBox;

		public FormDescargaCfdiConfig()
		{
			opcionesCheckBox = Opciones.Select(o => new CheckBox { Text = o[2], AutoSize = true, Checked = Leer(o[0], o[1]) }).ToArray();
			FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(8) };
			panel.Controls.AddRange(opcionesCheckBox);
			Controls.Add(panel);
			Controls.Add(FormConsultasRecibidos.Botones(this));
			Text = "Configurar";
			ClientSize = new Size(480, 300);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			if (DialogResult == DialogResult.OK)
			{
				for (int i = 0; i < Opciones.Length; i++)
				{
					using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Opciones[i][0]))
					{
						key.SetValue(Opciones[i][1], opcionesCheckBox[i].Checked ? 1 : 0);
					}
				}
			}
			base.OnFormClosed(e);
		}

		private static bool Leer(string clave, string nombre)
		{
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(clave))
			{
				return Convert.ToBoolean(key?.GetValue(nombre, false) ?? false);
			}
		}
	}
}

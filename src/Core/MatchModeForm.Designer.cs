using System;
using System.Drawing;
using System.Windows.Forms;
using NHibernate.Criterion;

namespace Core
{
	internal sealed partial class MatchModeForm
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label1 = new Label { Text = "Valor", AutoSize = true, Location = new Point(12, 15) };
			this.txtValue = new TextBox { Location = new Point(60, 12), Size = new Size(212, 20) };
			this.groupBox1 = new GroupBox { Text = "Coincide", Location = new Point(12, 42), Size = new Size(260, 70) };
			this.rbExact = new RadioButton { Text = "Exacto", AutoSize = true, Location = new Point(10, 20) };
			this.rbAnywhere = new RadioButton { Text = "En cualquier parte", AutoSize = true, Location = new Point(120, 20) };
			this.rbStart = new RadioButton { Text = "Al inicio", AutoSize = true, Location = new Point(10, 44) };
			this.rbEnd = new RadioButton { Text = "Al final", AutoSize = true, Location = new Point(120, 44) };
			this.button1 = new Button { Text = "Quitar", Location = new Point(12, 124), Size = new Size(75, 23) };
			this.button2 = new Button { Text = "Aceptar", Location = new Point(116, 124), Size = new Size(75, 23) };
			this.button3 = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(197, 124), Size = new Size(75, 23) };
			this.SuspendLayout();
			this.groupBox1.Controls.AddRange(new Control[] { this.rbExact, this.rbAnywhere, this.rbStart, this.rbEnd });
			this.button1.Click += new EventHandler(this.button1_Click);
			this.button2.Click += new EventHandler(this.button2_Click);
			this.Controls.AddRange(new Control[] { this.label1, this.txtValue, this.groupBox1, this.button1, this.button2, this.button3 });
			this.AcceptButton = this.button2;
			this.CancelButton = this.button3;
			this.ClientSize = new Size(284, 159);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "MatchModeForm";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Quitar: la columna deja de filtrar la lista.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			if (this.columna != null) this.columna.Selected = false;
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Aceptar: la columna filtra con el valor y el modo de coincidencia elegidos.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			if (this.columna != null)
			{
				this.columna.StringValue = this.txtValue.Text;
				this.columna.StringMatchMode = this.rbExact.Checked ? MatchMode.Exact : this.rbStart.Checked ? MatchMode.Start : this.rbEnd.Checked ? MatchMode.End : MatchMode.Anywhere;
				this.columna.Selected = true;
			}
			this.DialogResult = DialogResult.OK;
		}
	}
}

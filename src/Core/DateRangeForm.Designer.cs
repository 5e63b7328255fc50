using System;
using System.Drawing;
using System.Windows.Forms;

namespace Core
{
	internal sealed partial class DateRangeForm
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBox1 = new GroupBox { Text = "Del ... al", Location = new Point(12, 12), Size = new Size(260, 56) };
			this.dateFrom = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(10, 22), Size = new Size(115, 20) };
			this.dateTo = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(135, 22), Size = new Size(115, 20) };
			this.button1 = new Button { Text = "Quitar", Location = new Point(12, 80), Size = new Size(75, 23) };
			this.button2 = new Button { Text = "Aceptar", Location = new Point(116, 80), Size = new Size(75, 23) };
			this.button3 = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(197, 80), Size = new Size(75, 23) };
			this.SuspendLayout();
			this.groupBox1.Controls.AddRange(new Control[] { this.dateFrom, this.dateTo });
			this.button1.Click += new EventHandler(this.button1_Click);
			this.button2.Click += new EventHandler(this.button2_Click);
			this.Controls.AddRange(new Control[] { this.groupBox1, this.button1, this.button2, this.button3 });
			this.AcceptButton = this.button2;
			this.CancelButton = this.button3;
			this.ClientSize = new Size(284, 115);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "DateRangeForm";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Quitar: la columna deja de filtrar la lista.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			this.columna.Selected = false;
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Aceptar: la columna filtra los dias enteros del rango, del primero a las 00:00:00 al ultimo a las 23:59:59.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			this.columna.DateTimeInicial = this.dateFrom.Value.Date;
			this.columna.DateTimeFinal = this.dateTo.Value.Date.AddDays(1).AddSeconds(-1);
			this.columna.Selected = true;
			this.DialogResult = DialogResult.OK;
		}
	}
}

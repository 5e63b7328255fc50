/*
 * Shows a caption docked on top of a progress bar that fills the rest of the control.
 */
namespace Core
{
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Control que muestra un texto con una barra de progreso.
	/// </summary>
	internal sealed partial class ProgressPanel : UserControl
	{
		#pragma warning disable 1591
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ProgressBar progressBar1;
		#pragma warning restore 1591

		private IContainer components = null;

		internal ProgressPanel()
		{
			InitializeComponent();
		}

		internal ProgressPanel(string texto, int minimo, int maximo)
			: this()
		{
			// minimo is clamped into 0..maximo and becomes the starting Value, while Minimum is
			// always 0. For example, (5, 3) starts at 3 of 3 and (-2, 10) starts at 0 of 10.
			if (minimo > maximo)
			{
				minimo = maximo;
			}

			if (minimo < 0)
			{
				minimo = 0;
			}

			this.label1.Text = texto;
			this.progressBar1.Minimum = 0;
			this.progressBar1.Maximum = maximo;
			this.progressBar1.Value = minimo;
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			this.label1.Dock = DockStyle.Top;
			this.label1.Name = "label1";
			this.progressBar1.Dock = DockStyle.Fill;
			this.progressBar1.Name = "progressBar1";
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.label1);
			this.Name = "ProgressPanel";
			this.ResumeLayout(false);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}
	}
}

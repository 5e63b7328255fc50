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

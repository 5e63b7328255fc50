/*
 * Builds a Windows Forms window from a fixed set of panels, buttons, labels and text boxes. It
 * carries the selection, busy flag, status text, dirty flag and selected path as plain state for
 * other code to read and set. The constructor that takes a LicenseInfo runs the parameterless one
 * first, so the controls exist before the document is attached.
 */
namespace Core
{
	using System.ComponentModel;
	using System.Windows.Forms;
	using Melnevo;

	internal sealed partial class MainForm : Form
	{
		#pragma warning disable 1591
		private Panel panel1;
		private Button button1;
		private Button button2;
		internal Button BrowseButton;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private Panel panel2;
		private Panel panel3;
		private Button button3;
		private Button button4;
		private Button button5;
		private TextBox textBox1;
		private Label label5;
		private Button button6;
		private Label label6;
		private Panel panel4;
		private Label label7;
		private Label label8;
		internal Button LogoutButton;
		private Label label9;
		private Button button7;
		private Button button8;
		private Panel panel5;
		private Label label10;
		private Button button9;
		private Button button10;
		private TextBox textBox2;
		#pragma warning restore 1591

		private string selectedPath;
		internal LicenseInfo Document;
		private Panel[] panels;
		private System.ComponentModel.IContainer components = null;
		private SelectionMode selection;
		private bool isBusy = false;
		private string statusText = SecondaryResourceLoader.eyc(116796);
		internal bool IsDirty = false;
		private bool isLoaded = false;

		internal MainForm()
		{
			InitializeComponent();
		}

		public MainForm(LicenseInfo document) : this()
		{
			this.Document = document;
		}

		/// <summary>
		/// Creates each control and adds them all to the form inside one
		/// SuspendLayout/ResumeLayout(false) pair, so no layout pass runs for each addition. It
		/// then gathers the five panels into the panels array in order from panel1 to panel5.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.panel1 = new Panel();
			this.button1 = new Button();
			this.button2 = new Button();
			this.BrowseButton = new Button();
			this.label1 = new Label();
			this.label2 = new Label();
			this.label3 = new Label();
			this.label4 = new Label();
			this.panel2 = new Panel();
			this.panel3 = new Panel();
			this.button3 = new Button();
			this.button4 = new Button();
			this.button5 = new Button();
			this.textBox1 = new TextBox();
			this.label5 = new Label();
			this.button6 = new Button();
			this.label6 = new Label();
			this.panel4 = new Panel();
			this.label7 = new Label();
			this.label8 = new Label();
			this.LogoutButton = new Button();
			this.label9 = new Label();
			this.button7 = new Button();
			this.button8 = new Button();
			this.panel5 = new Panel();
			this.label10 = new Label();
			this.button9 = new Button();
			this.button10 = new Button();
			this.textBox2 = new TextBox();
			this.SuspendLayout();
			this.Controls.AddRange(new Control[] { this.panel1, this.button1, this.button2, this.BrowseButton, this.label1, this.label2, this.label3, this.label4, this.panel2, this.panel3, this.button3, this.button4, this.button5, this.textBox1, this.label5, this.button6, this.label6, this.panel4, this.label7, this.label8, this.LogoutButton, this.label9, this.button7, this.button8, this.panel5, this.label10, this.button9, this.button10, this.textBox2 });
			this.panels = new Panel[] { this.panel1, this.panel2, this.panel3, this.panel4, this.panel5 };
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Limpia los recursos que se estén utilizando.
		/// </summary>
		/// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			// The base Form disposes the child controls in Controls, so only the components
			// container needs handling here.
			base.Dispose(disposing);
		}

		public string SelectedPath
		{
			get { return selectedPath; }
			set { selectedPath = value; }
		}

		public SelectionMode Selection
		{
			get { return selection; }
			set { selection = value; }
		}

		public bool IsBusy
		{
			get { return isBusy; }
			set { isBusy = value; }
		}

		public string StatusText
		{
			get { return statusText; }
			set { statusText = value; }
		}

		/// <summary>
		/// Reads and writes the internal IsDirty field directly, so both names refer to the same
		/// flag.
		/// </summary>
		public bool IsDirty2
		{
			get { return IsDirty; }
			set { IsDirty = value; }
		}
	}
}

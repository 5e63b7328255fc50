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
		private DocumentKind selection;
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
			base.Dispose(disposing);
		}

		public string SelectedPath
		{
			get { return selectedPath; }
			set { selectedPath = value; }
		}

		public DocumentKind Selection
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

		public bool IsDirty2
		{
			get { return IsDirty; }
			set { IsDirty = value; }
		}
	}
}

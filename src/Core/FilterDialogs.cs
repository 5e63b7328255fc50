/*
 * Provides two small filter dialogs and a filter definition. Each dialog constructor first runs
 * InitializeComponent, then stores the given Columna and copies values read from it into its
 * controls. FilterDefinition holds a name and a list of Columna objects.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NHibernate.Criterion;
using Melnevo.WelraZo.Filtro;

namespace Core
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	internal sealed partial class DateRangeForm : Form
	{
		/// <summary>
		/// Both directions of the caption go to the Text of the base Form.
		/// </summary>
		public sealed override string Text
		{
			get
			{
				return base.Text;
			}
			set
			{
				base.Text = value;
			}
		}
		
		/// <summary>
		/// This is the column the dialog was opened for. It is fixed at construction and read only
		/// while the constructor seeds the pickers and caption.
		/// </summary>
		readonly Melnevo.WelraZo.Filtro.Columna columna;
		bool handled = false;
		System.ComponentModel.IContainer components;
		System.Windows.Forms.GroupBox groupBox1;
		System.Windows.Forms.Button button1;
		System.Windows.Forms.DateTimePicker dateFrom;
		System.Windows.Forms.DateTimePicker dateTo;
		System.Windows.Forms.Button button2;
		System.Windows.Forms.Button button3;
		/// <summary>
		/// The control fields are not assigned anywhere else in this class, so InitializeComponent
		/// must run before lines that set dateFrom, dateTo or the form itself. The
		/// option argument is not read here.
		/// </summary>
		internal DateRangeForm(ref Melnevo.WelraZo.Filtro.Columna column, bool option = false)
		{
			this.InitializeComponent();
			this.columna = column;
			// The two pickers are seeded from two different reads of the same column, DateTimeInicial
			// for the lower bound and DateTimeFinal for the upper, so swapping these lines swaps
			// the range ends.
			dateFrom.Value = columna.DateTimeInicial;
			dateTo.Value = columna.DateTimeFinal;
			// The caption is String.Empty when no column was supplied, though the pickers above
			// already read the column.
			this.Text = columna == null ? string.Empty : columna.Description;
			this.Icon = Icon.FromHandle(Melnevo.WelraZo.Properties.Resources.AppIcon.GetHicon());
		}
		/// <summary>
		/// Components are only disposed on the explicit path (disposing true), and base.Dispose
		/// always runs afterwards so the form's own handle is released.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}
	}
	
	[global::System.Runtime.InteropServices.ComVisible(false)]
	internal sealed partial class MatchModeForm : Form
	{
		public sealed override string Text
		{
			get
			{
				return base.Text;
			}
			set
			{
				base.Text = value;
			}
		}
		/// <summary>
		/// This holds the column whose text value and match mode seed the dialog. A null column is
		/// allowed, and every read below checks for it first.
		/// </summary>
		readonly Melnevo.WelraZo.Filtro.Columna columna;
		bool handled = false;
		System.ComponentModel.IContainer components;
		System.Windows.Forms.GroupBox groupBox1;
		System.Windows.Forms.TextBox txtValue;
		System.Windows.Forms.Label label1;
		System.Windows.Forms.Button button1;
		System.Windows.Forms.Label label2;
		System.Windows.Forms.RadioButton rbExact;
		System.Windows.Forms.RadioButton rbAnywhere;
		System.Windows.Forms.RadioButton rbStart;
		System.Windows.Forms.RadioButton rbEnd;
		System.Windows.Forms.Label label3;
		System.Windows.Forms.Button button2;
		System.Windows.Forms.Button button3;
		/// <summary>
		/// Radio buttons are only touched after the text box and caption are set, and only the one
		/// matching the column's mode gets a value. The others keep whatever state they had after
		/// InitializeComponent.
		/// </summary>
		internal MatchModeForm(ref Melnevo.WelraZo.Filtro.Columna column)
		{
			this.InitializeComponent();
			this.columna = column;
			// The value box falls back to String.Empty when there is no column, the
			// same fallback the caption uses on the next line.
			txtValue.Text = columna == null ? string.Empty : columna.StringValue;
			this.Text = columna == null ? string.Empty : columna.Description;
			this.Icon = Icon.FromHandle(Melnevo.WelraZo.Properties.Resources.AppIcon.GetHicon());
			// MatchMode has no == of its own, so each test compares references against the
			// NHibernate MatchMode instances. For example, if the column's mode is
			// MatchMode.Start, only the third test passes and only rbStart has its
			// Checked set. A null column yields null, which matches none of the four, so
			// no radio button is set.
			if ((columna == null ? null : columna.StringMatchMode) == MatchMode.Exact) rbExact.Checked = ResourceLoader.GetValue(28568) != 0;
			if ((columna == null ? null : columna.StringMatchMode) == MatchMode.Anywhere) rbAnywhere.Checked = ResourceLoader.GetValue(28572) != 0;
			if ((columna == null ? null : columna.StringMatchMode) == MatchMode.Start) rbStart.Checked = ResourceLoader.GetValue(28576) != 0;
			if ((columna == null ? null : columna.StringMatchMode) == MatchMode.End) rbEnd.Checked = ResourceLoader.GetValue(28580) != 0;
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}
	}
	
	/// <summary>
	/// A named filter holds an ordered list of columns. The constructor makes the list non-null
	/// from the start, so callers can add columns without creating a list first.
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(false)]
	internal sealed class FilterDefinition
	{
		public FilterDefinition()
		{
			this.Columnas = new List<Columna>();
		}
		string nombre;
		
		/// <summary>
		/// Required only takes effect when a DataAnnotations validator is run. It then rejects a
		/// null, empty or whitespace-only name, but the setter itself still accepts any of them.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Required]
		public string Nombre
		{
			get
			{
				return nombre;
			}
			set
			{
				// The assignment is skipped when either comparison reports a match. The second
				// comparison is guarded so it only runs when a current name exists. On the first
				// assignment onto a null name, only Object.ReferenceEquals decides.
				if (object.ReferenceEquals(nombre, value)) return;
				if (nombre != null)
				{
					if (string.Equals(nombre, value)) return;
				}
				nombre = value;
			}
		}
		
		System.Collections.Generic.List<Melnevo.WelraZo.Filtro.Columna> columnas;
		/// <summary>
		/// The setter accepts any list, including null, and stores that instance as is, so later
		/// changes to the caller's list are seen here.
		/// </summary>
		public System.Collections.Generic.List<Melnevo.WelraZo.Filtro.Columna> Columnas
		{
			get
			{
				return columnas;
			}
			set
			{
				columnas = value;
			}
		}
	}
}

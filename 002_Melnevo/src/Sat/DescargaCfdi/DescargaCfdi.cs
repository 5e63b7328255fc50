using Core;
using Melnevo.Sat.DescargaCfdi;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace Melnevo.Sat.DescargaCfdi
{
	[ComVisible(false)]
	public class CtrlConsultaGridView : DataGridView
	{
		private readonly ContextMenuStrip contextMenu;

		private readonly ToolStripMenuItem copyCellMenuItem;

		private readonly ToolStripMenuItem copyMenuItem;

		private readonly ToolStripMenuItem selectAllMenuItem;

		private bool columnsConfigured;

		private readonly DataTable dataTable;

		private IContainer components = null;
		internal CtrlConsultaGridView()
		{
			InitializeComponent();
			contextMenu = new ContextMenuStrip();
			copyCellMenuItem = new ToolStripMenuItem(SecondaryResourceLoader.eyc(66348), ImageCatalog.kae(), new EventHandler(CopyCellValue));
			contextMenu.Items.Add(copyCellMenuItem);
			copyMenuItem = new ToolStripMenuItem(SecondaryResourceLoader.eyc(66373), ImageCatalog.kae(), new EventHandler(CopySelection));
			contextMenu.Items.Add(copyMenuItem);
			selectAllMenuItem = new ToolStripMenuItem(SecondaryResourceLoader.eyc(66406), InstanceHolder279.seg(), new EventHandler(SelectAllAndCopy));
			contextMenu.Items.Add(selectAllMenuItem);
			dataTable = new DataTable();
			dataTable.Columns.Add(SecondaryResourceLoader.eyc(65874), typeof(string));
			dataTable.Columns.Add(SecondaryResourceLoader.eyc(65922), typeof(string));
			dataTable.Columns.Add(SecondaryResourceLoader.eyc(65962), typeof(string));
			dataTable.Columns.Add(SecondaryResourceLoader.eyc(65987), typeof(string));
			dataTable.Columns.Add(SecondaryResourceLoader.eyc(66035), typeof(string));
			dataTable.Columns.Add(SecondaryResourceLoader.eyc(66064), typeof(decimal));
			dataTable.Columns.Add(SecondaryResourceLoader.eyc(66163), typeof(decimal));
			dataTable.Columns.Add(SecondaryResourceLoader.eyc(66239), typeof(string));
			dataTable.Columns.Add(SecondaryResourceLoader.eyc(46735), typeof(DateTime));
			dataTable.Columns.Add(SecondaryResourceLoader.eyc(46722), typeof(string));
			dataTable.Columns.Add(SecondaryResourceLoader.eyc(66267), typeof(string));
			dataTable.Columns.Add(SecondaryResourceLoader.eyc(66280), typeof(decimal));
		}
		internal void ApplyColumnStyles()
		{
			if (columnsConfigured)
			{
				return;
			}
			DataGridViewCellStyle cellStyle = Holder108.lol(this);
			Color color = default(Color);
			ColorProvider.nto(ref color);
			Holder160.lsp(cellStyle, Holder420.mnn(color));
			DataGridViewCellStyle alternatingStyle = GridDefaultStyleProvider.mrt(this);
			color = StyleColorReader.ncd(Holder108.lol(this));
			Holder2122.lwv(alternatingStyle, Color.FromArgb(color.R - ResourceLoader.exr(28592), color.G - ResourceLoader.exr(28596), color.B - ResourceLoader.exr(28600)));
			Holder39.ldl(GridDefaultStyleProvider.mrt(this), Holder290.mdd());
			DataSource = dataTable;
			DataGridViewColumn column;
			if ((column = Columns[SecondaryResourceLoader.eyc(65874)]) != null)
			{
				column.HeaderText = SecondaryResourceLoader.eyc(65897);
			}
			if ((column = Columns[SecondaryResourceLoader.eyc(65922)]) != null)
			{
				column.HeaderText = SecondaryResourceLoader.eyc(65941);
			}
			if ((column = Columns[SecondaryResourceLoader.eyc(65962)]) != null)
			{
				column.HeaderText = SecondaryResourceLoader.eyc(46650);
			}
			if ((column = Columns[SecondaryResourceLoader.eyc(65987)]) != null)
			{
				column.HeaderText = SecondaryResourceLoader.eyc(66010);
			}
			if ((column = Columns[SecondaryResourceLoader.eyc(66035)]) != null)
			{
				column.HeaderText = SecondaryResourceLoader.eyc(46678);
			}
			if ((column = Columns[SecondaryResourceLoader.eyc(66064)]) != null)
			{
				column.HeaderText = SecondaryResourceLoader.eyc(66089);
				column.DefaultCellStyle.Format = SecondaryResourceLoader.eyc(66116);
				column.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)ResourceLoader.exr(28604);
			}
			if ((column = Columns[SecondaryResourceLoader.eyc(66163)]) != null)
			{
				column.HeaderText = SecondaryResourceLoader.eyc(66200);
				column.DefaultCellStyle.Format = SecondaryResourceLoader.eyc(66116);
				column.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)ResourceLoader.exr(28608);
			}
			if ((column = Columns[SecondaryResourceLoader.eyc(66239)]) != null)
			{
				column.HeaderText = SecondaryResourceLoader.eyc(66252);
				column.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)ResourceLoader.exr(28612);
			}
			if ((column = Columns[SecondaryResourceLoader.eyc(46735)]) != null)
			{
				column.HeaderText = SecondaryResourceLoader.eyc(46735);
				column.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)ResourceLoader.exr(28616);
			}
			if ((column = Columns[SecondaryResourceLoader.eyc(46722)]) != null)
			{
				column.HeaderText = SecondaryResourceLoader.eyc(46722);
				column.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)ResourceLoader.exr(28620);
			}
			if ((column = Columns[SecondaryResourceLoader.eyc(66267)]) != null)
			{
				column.HeaderText = SecondaryResourceLoader.eyc(66267);
				column.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)ResourceLoader.exr(28624);
			}
			if ((column = Columns[SecondaryResourceLoader.eyc(66280)]) != null)
			{
				column.HeaderText = SecondaryResourceLoader.eyc(66313);
				column.DefaultCellStyle.Format = SecondaryResourceLoader.eyc(66116);
				column.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)ResourceLoader.exr(28628);
				InstanceHolder268.sdk(column, ResourceLoader.exr(28632) != 0);
			}
			InstanceHolder2602.scu(this);
			columnsConfigured = ResourceLoader.exr(28636) != 0;
		}
		internal DataTable DataTable
		{
			get
			{
				return dataTable;
			}
		}
		protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
		{
			base.OnRowPostPaint(e);
			StringFormat stringFormat = new StringFormat();
			stringFormat.Alignment = (StringAlignment)ResourceLoader.exr(28640);
			stringFormat.LineAlignment = (StringAlignment)ResourceLoader.exr(28644);
			int rowNumber = e.RowIndex + ResourceLoader.exr(28648);
			Size textSize = TextRenderer.MeasureText(rowNumber.ToString(), Font);
			if (RowHeadersWidth < textSize.Width + ResourceLoader.exr(28652))
			{
				RowHeadersWidth = textSize.Width + ResourceLoader.exr(28656);
			}
			Rectangle headerBounds = new Rectangle(e.RowBounds.X, e.RowBounds.Y, RowHeadersWidth, e.RowBounds.Height);
			rowNumber = e.RowIndex + ResourceLoader.exr(28660);
			e.Graphics.DrawString(rowNumber.ToString(), Font, Holder302.lhx(), headerBounds, stringFormat);
		}
		private void CopyCellValue(object sender, EventArgs e)
		{
			if (CurrentCell == null)
			{
				return;
			}
			Clipboard.SetText(Rows[CurrentCell.RowIndex].Cells[CurrentCell.ColumnIndex].Value.ToString());
		}
		private void CopySelection(object sender, EventArgs e)
		{
			DataObject dataObject;
			if ((dataObject = GetClipboardContent()) != null)
			{
				Clipboard.SetDataObject(dataObject, ResourceLoader.exr(28664) != 0);
			}
		}
		private void SelectAllAndCopy(object sender, EventArgs e)
		{
			InstanceHolder2492.sbp(this);
			CopySelection(null, EventArgs.Empty);
			InstanceHolder2492.sbp(this);
		}
		protected override void OnCellMouseUp(DataGridViewCellMouseEventArgs e)
		{
			base.OnCellMouseUp(e);
			if (e.Button != (MouseButtons)ResourceLoader.exr(28668))
			{
				return;
			}
			int selectedCount = GetCellCount((DataGridViewElementStates)ResourceLoader.exr(28672));
			if (selectedCount == 0)
			{
				StaticHolder054.oio(copyCellMenuItem, ResourceLoader.exr(28680) != 0);
				StaticHolder054.oio(copyMenuItem, ResourceLoader.exr(28684) != 0);
				StaticHolder054.oio(selectAllMenuItem, ResourceLoader.exr(28688) != 0);
			}
			else if (selectedCount == ResourceLoader.exr(28676))
			{
				StaticHolder054.oio(copyCellMenuItem, ResourceLoader.exr(28692) != 0);
				object value = Rows[CurrentCell.RowIndex].Cells[CurrentCell.ColumnIndex].Value;
				string text = value == null ? StringHolder.StringValue : value.ToString();
				StaticHolder054.oio(copyCellMenuItem, InstanceHolder2782.skr(text) == (ResourceLoader.exr(28696) != 0));
				StaticHolder054.oio(copyMenuItem, ResourceLoader.exr(28700) != 0);
				StaticHolder054.oio(selectAllMenuItem, ResourceLoader.exr(28704) != 0);
			}
			else
			{
				StaticHolder054.oio(copyCellMenuItem, ResourceLoader.exr(28708) != 0);
				StaticHolder054.oio(copyMenuItem, ResourceLoader.exr(28712) != 0);
				StaticHolder054.oio(selectAllMenuItem, ResourceLoader.exr(28716) != 0);
			}
			contextMenu.Show(this, PointToClient(MousePosition));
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
		private void InitializeComponent()
		{
			this.components = new Container();
		}
	}
}
namespace Core
{
	[ComVisible(false)]
	internal sealed partial class SearchFilterPanel : UserControl
	{
		private IContainer components = null;

		private Label label1;

		private Label label2;

		private Label label3;

		private Label label4;

		private Label label5;

		internal DateTimePicker EndDatePicker;

		internal DateTimePicker StartDatePicker;

		internal TextBox SearchTextBox;

		internal ComboBox StatusComboBox;

		internal ComboBox ComplementComboBox;

		internal RadioButton EmittedRadioButton;

		internal RadioButton ReceivedRadioButton;
		internal SearchFilterPanel()
		{
			InitializeComponent();
			DateTime now = DateTime.Now;
			this.StartDatePicker.Value = new DateTime(now.Year, now.Month, now.Day, ResourceLoader.exr(29064), ResourceLoader.exr(29068), ResourceLoader.exr(29072));
			this.StartDatePicker.MinDate = new DateTime(ResourceLoader.exr(29076), ResourceLoader.exr(29080), ResourceLoader.exr(29084), ResourceLoader.exr(29088), ResourceLoader.exr(29092), ResourceLoader.exr(29096));
			this.StartDatePicker.MaxDate = new DateTime(now.Year, now.Month, now.Day, ResourceLoader.exr(29100), ResourceLoader.exr(29104), ResourceLoader.exr(29108));
			this.EndDatePicker.Value = new DateTime(now.Year, now.Month, now.Day, ResourceLoader.exr(29112), ResourceLoader.exr(29116), ResourceLoader.exr(29120));
			this.EndDatePicker.MinDate = new DateTime(ResourceLoader.exr(29124), ResourceLoader.exr(29128), ResourceLoader.exr(29132), ResourceLoader.exr(29136), ResourceLoader.exr(29140), ResourceLoader.exr(29144));
			this.EndDatePicker.MaxDate = new DateTime(now.Year, now.Month, now.Day, ResourceLoader.exr(29148), ResourceLoader.exr(29152), ResourceLoader.exr(29156));
			this.ComplementComboBox.DropDownStyle = (ComboBoxStyle)ResourceLoader.exr(29160);
			StaticHolder057.ois(this.ComplementComboBox, ResourceLoader.exr(29164) != 0);
			foreach (DescargaCfdiComplemento complemento in InstanceHolder0012.rgf())
			{
				this.ComplementComboBox.Items.Add(StaticHolder041.oho(complemento));
			}
			this.ComplementComboBox.SelectedIndex = ResourceLoader.exr(29168);
			this.SearchTextBox.AutoCompleteMode = (AutoCompleteMode)ResourceLoader.exr(29172);
			this.SearchTextBox.AutoCompleteSource = (AutoCompleteSource)ResourceLoader.exr(29176);
			this.SearchTextBox.CharacterCasing = (CharacterCasing)ResourceLoader.exr(29180);
			this.StatusComboBox.DropDownStyle = (ComboBoxStyle)ResourceLoader.exr(29184);
			StaticHolder057.ois(this.StatusComboBox, ResourceLoader.exr(29188) != 0);
			foreach (DescargaCfdiEstado estado in StaticHolder046.ohy())
			{
				this.StatusComboBox.Items.Add(StaticHolder063.ojg(estado));
			}
			this.StatusComboBox.SelectedIndex = ResourceLoader.exr(29192);
			this.AutoScaleDimensions = new SizeF(ResourceLoader.tky(29196), ResourceLoader.tky(29200));
			this.AutoScaleMode = (AutoScaleMode)ResourceLoader.exr(29204);
			this.SetStyle((ControlStyles)ResourceLoader.exr(29208), ResourceLoader.exr(29212) != 0);
			StaticHolder165.owh(this, StaticHolder039.ohk());
			this.ClientSize = new Size(ResourceLoader.exr(29216), ResourceLoader.exr(29220));
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
namespace Melnevo.Sat.DescargaCfdi
{
	[ComVisible(false)]
	public sealed class DescargaCfdiComplemento
	{
		public DescargaCfdiComplemento()
		{
		}
	}
	[ComVisible(false)]
	public class DescargaCfdiConsultaEmitidos : DescargaCfdiConsulta, IDescargaCfdiConsultaEmitidos
	{
		private DateTime final = DateTime.Now;

		private DateTime inicial = DateTime.Now;
		public DescargaCfdiConsultaEmitidos()
		{
		}
		public DateTime Final
		{
			get
			{
				return this.final;
			}
			set
			{
				this.final = value;
			}
		}
		public DateTime Inicial
		{
			get
			{
				return this.inicial;
			}
			set
			{
				this.inicial = value;
			}
		}
	}
}

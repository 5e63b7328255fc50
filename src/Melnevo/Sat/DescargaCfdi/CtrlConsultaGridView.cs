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
			copyCellMenuItem = new ToolStripMenuItem(SecondaryResourceLoader.eyc(66348), DescargaImages.Copiar(), new EventHandler(CopyCellValue));
			contextMenu.Items.Add(copyCellMenuItem);
			copyMenuItem = new ToolStripMenuItem(SecondaryResourceLoader.eyc(66373), DescargaImages.Copiar(), new EventHandler(CopySelection));
			contextMenu.Items.Add(copyMenuItem);
			selectAllMenuItem = new ToolStripMenuItem(SecondaryResourceLoader.eyc(66406), DescargaImages.SeleccionarTodo(), new EventHandler(SelectAllAndCopy));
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
			DataGridViewCellStyle cellStyle = RowsDefaultCellStyle;
			Color color = SystemColors.Window;
			cellStyle.BackColor = ArgbColor.From(color);
			DataGridViewCellStyle alternatingStyle = AlternatingRowsDefaultCellStyle;
			color = RowsDefaultCellStyle.BackColor;
			alternatingStyle.BackColor = Color.FromArgb(color.R - ResourceLoader.exr(28592), color.G - ResourceLoader.exr(28596), color.B - ResourceLoader.exr(28600));
			AlternatingRowsDefaultCellStyle.ForeColor = Color.Black;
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
				column.Visible = ResourceLoader.exr(28632) != 0;
			}
			AutoResizeColumns();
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
			e.Graphics.DrawString(rowNumber.ToString(), Font, SystemBrushes.ControlText, headerBounds, stringFormat);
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
			SelectAll();
			CopySelection(null, EventArgs.Empty);
			SelectAll();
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
				copyCellMenuItem.Enabled = ResourceLoader.exr(28680) != 0;
				copyMenuItem.Enabled = ResourceLoader.exr(28684) != 0;
				selectAllMenuItem.Enabled = ResourceLoader.exr(28688) != 0;
			}
			else if (selectedCount == ResourceLoader.exr(28676))
			{
				copyCellMenuItem.Enabled = ResourceLoader.exr(28692) != 0;
				object value = Rows[CurrentCell.RowIndex].Cells[CurrentCell.ColumnIndex].Value;
				string text = value == null ? string.Empty : value.ToString();
				copyCellMenuItem.Enabled = string.IsNullOrEmpty(text) == (ResourceLoader.exr(28696) != 0);
				copyMenuItem.Enabled = ResourceLoader.exr(28700) != 0;
				selectAllMenuItem.Enabled = ResourceLoader.exr(28704) != 0;
			}
			else
			{
				copyCellMenuItem.Enabled = ResourceLoader.exr(28708) != 0;
				copyMenuItem.Enabled = ResourceLoader.exr(28712) != 0;
				selectAllMenuItem.Enabled = ResourceLoader.exr(28716) != 0;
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

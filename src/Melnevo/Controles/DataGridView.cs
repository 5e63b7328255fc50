/*
 * Extends the WinForms grid with a three-item copy context menu and with row numbers painted in
 * the row headers. The constructor builds the menu inside the components container that Dispose
 * releases, and outside design mode it sets the row colours. OnCellMouseUp enables the menu items
 * according to the selected-cell count, then shows the menu at the cursor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core;

namespace Melnevo.Controles
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class DataGridView : global::System.Windows.Forms.DataGridView
	{
		private readonly ContextMenuStrip contextMenu;

		private readonly ToolStripMenuItem copyCellMenuItem;

		private readonly ToolStripMenuItem copySelectionMenuItem;

		private readonly ToolStripMenuItem copyAllMenuItem;

		private IContainer components;

		public DataGridView()
		{
			InitializeComponent();
			// The menu is added to components, so InitializeComponent must have run first, and
			// disposing components also disposes the menu.
			contextMenu = new ContextMenuStrip(components);
			copyCellMenuItem = new ToolStripMenuItem(SecondaryResourceLoader.eyc(66348), null, new EventHandler(CopyCellValue));
			contextMenu.Items.Add(copyCellMenuItem);
			copySelectionMenuItem = new ToolStripMenuItem(SecondaryResourceLoader.eyc(66373), null, new EventHandler(CopySelection));
			contextMenu.Items.Add(copySelectionMenuItem);
			copyAllMenuItem = new ToolStripMenuItem(SecondaryResourceLoader.eyc(66406), null, new EventHandler(CopyAll));
			contextMenu.Items.Add(copyAllMenuItem);
			Color color = default(Color);
			if (!DesignTime.IsDesigning(this))
			{
				DataGridViewCellStyle rowsStyle = RowsDefaultCellStyle;
				color = SystemColors.Window;
				rowsStyle.BackColor = ArgbColor.From(color);
				DataGridViewCellStyle alternatingStyle = AlternatingRowsDefaultCellStyle;
				// The alternating colour subtracts loaded amounts from the row colour set just
				// above; Color.FromArgb accepts only 0 to 255 per channel, so no amount may exceed
				// that channel.
				color = RowsDefaultCellStyle.BackColor;
				int red = color.R - ResourceLoader.exr(42508);
				int green = color.G - ResourceLoader.exr(42512);
				alternatingStyle.BackColor = Color.FromArgb(red, green, color.B - ResourceLoader.exr(42516));
				AlternatingRowsDefaultCellStyle.ForeColor = Color.Black;
			}
		}

		protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
		{
			base.OnRowPostPaint(e);
			StringFormat format = new StringFormat();
			format.Alignment = (StringAlignment)ResourceLoader.exr(42428);
			format.LineAlignment = (StringAlignment)ResourceLoader.exr(42432);
			int rowNumber = e.RowIndex + ResourceLoader.exr(42436);
			Size textSize = TextRenderer.MeasureText(rowNumber.ToString(), Font);
			// The header is only widened, never narrowed, so it keeps the width needed by the
			// widest row number painted so far.
			if (RowHeadersWidth < textSize.Width + ResourceLoader.exr(42440))
			{
				RowHeadersWidth = textSize.Width + ResourceLoader.exr(42444);
			}
			Rectangle rowBounds = e.RowBounds;
			Rectangle headerBounds = new Rectangle(rowBounds.X, rowBounds.Y, RowHeadersWidth, rowBounds.Height);
			Graphics graphics = e.Graphics;
			rowNumber = e.RowIndex + ResourceLoader.exr(42448);
			graphics.DrawString(rowNumber.ToString(), Font, Brushes.Black, headerBounds, format);
			format.Dispose();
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
			// GetClipboardContent returns null when there is nothing it can copy, and in that case
			// the clipboard is left unchanged.
			DataObject dataObject = GetClipboardContent();
			if (dataObject != null)
			{
				Clipboard.SetDataObject(dataObject, ResourceLoader.exr(42452) != 0);
			}
		}

		private void CopyAll(object sender, EventArgs e)
		{
			// Copying everything reuses CopySelection on a full selection and then clears it, so
			// the user's earlier selection is not restored.
			SelectAll();
			CopySelection(null, EventArgs.Empty);
			ClearSelection();
		}

		protected override void OnCellMouseUp(DataGridViewCellMouseEventArgs e)
		{
			base.OnCellMouseUp(e);
			// Only the mouse button matching the loaded value opens the menu; other releases
			// return after the base handling.
			if ((int)e.Button != ResourceLoader.exr(42456))
			{
				return;
			}
			// Three cases follow: no cells in the counted state, a count equal to a second loaded
			// value, and any other count.
			int selectedCount = GetCellCount((DataGridViewElementStates)ResourceLoader.exr(42460));
			if (selectedCount == 0)
			{
				copyCellMenuItem.Enabled = ResourceLoader.exr(42468) != 0;
				copySelectionMenuItem.Enabled = ResourceLoader.exr(42472) != 0;
				copyAllMenuItem.Enabled = ResourceLoader.exr(42476) != 0;
			}
			else if (selectedCount == ResourceLoader.exr(42464))
			{
				copyCellMenuItem.Enabled = ResourceLoader.exr(42480) != 0;
				object value = Rows[CurrentCell.RowIndex].Cells[CurrentCell.ColumnIndex].Value;
				string text;
				// A null cell value is treated as an empty string, so the emptiness test below
				// never calls ToString on null.
				if (value == null)
				{
					text = string.Empty;
				}
				else
				{
					text = value.ToString();
				}
				copyCellMenuItem.Enabled = (string.IsNullOrEmpty(text) ? 1 : 0) == ResourceLoader.exr(42484);
				copySelectionMenuItem.Enabled = ResourceLoader.exr(42488) != 0;
				copyAllMenuItem.Enabled = ResourceLoader.exr(42492) != 0;
			}
			else
			{
				copyCellMenuItem.Enabled = ResourceLoader.exr(42496) != 0;
				copySelectionMenuItem.Enabled = ResourceLoader.exr(42500) != 0;
				copyAllMenuItem.Enabled = ResourceLoader.exr(42504) != 0;
			}
			contextMenu.Show(this, PointToClient(Control.MousePosition));
		}

		/// <summary>
		/// Releasing the container also disposes the context menu it owns, but only when disposing
		/// is true.
		/// </summary>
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
			components = new Container();
		}
	}
}

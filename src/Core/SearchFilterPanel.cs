using Core;
using Melnevo.Sat.DescargaCfdi;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace Core
{
	[ComVisible(false)]
	internal sealed partial class SearchFilterPanel : UserControl
	{
		private IContainer components = null;

		private Label startDateLabel;

		private Label endDateLabel;

		private Label searchLabel;

		private Label statusLabel;

		private Label complementLabel;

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
			this.ComplementComboBox.FormattingEnabled = ResourceLoader.exr(29164) != 0;
			foreach (DescargaCfdiComplemento complemento in DescargaCfdiComplemento.List)
			{
				this.ComplementComboBox.Items.Add(complemento.Description);
			}
			this.ComplementComboBox.SelectedIndex = ResourceLoader.exr(29168);
			this.SearchTextBox.AutoCompleteMode = (AutoCompleteMode)ResourceLoader.exr(29172);
			this.SearchTextBox.AutoCompleteSource = (AutoCompleteSource)ResourceLoader.exr(29176);
			this.SearchTextBox.CharacterCasing = (CharacterCasing)ResourceLoader.exr(29180);
			this.StatusComboBox.DropDownStyle = (ComboBoxStyle)ResourceLoader.exr(29184);
			this.StatusComboBox.FormattingEnabled = ResourceLoader.exr(29188) != 0;
			foreach (DescargaCfdiEstado estado in DescargaCfdiEstado.List)
			{
				this.StatusComboBox.Items.Add(estado.Description);
			}
			this.StatusComboBox.SelectedIndex = ResourceLoader.exr(29192);
			this.AutoScaleDimensions = new SizeF(ResourceLoader.tky(29196), ResourceLoader.tky(29200));
			this.AutoScaleMode = (AutoScaleMode)ResourceLoader.exr(29204);
			this.SetStyle((ControlStyles)ResourceLoader.exr(29208), ResourceLoader.exr(29212) != 0);
			this.BackColor = Color.Transparent;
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

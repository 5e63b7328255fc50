using System.Drawing;
using System.Windows.Forms;

namespace Core
{
	internal sealed partial class SearchFilterPanel
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.startDateLabel = new Label { Text = "Del", AutoSize = true, Location = new Point(3, 8) };
			this.StartDatePicker = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(35, 4), Size = new Size(100, 20) };
			this.endDateLabel = new Label { Text = "al", AutoSize = true, Location = new Point(141, 8) };
			this.EndDatePicker = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(160, 4), Size = new Size(100, 20) };
			this.searchLabel = new Label { Text = "RFC", AutoSize = true, Location = new Point(266, 8) };
			this.SearchTextBox = new TextBox { Location = new Point(300, 4), Size = new Size(110, 20) };
			this.statusLabel = new Label { Text = "Estado", AutoSize = true, Location = new Point(416, 8) };
			this.StatusComboBox = new ComboBox { Location = new Point(462, 4), Size = new Size(90, 21) };
			this.complementLabel = new Label { Text = "Complemento", AutoSize = true, Location = new Point(558, 8) };
			this.ComplementComboBox = new ComboBox { Location = new Point(640, 4), Size = new Size(180, 21) };
			this.EmittedRadioButton = new RadioButton { Text = "Emitidos", AutoSize = true, Location = new Point(826, 5) };
			this.ReceivedRadioButton = new RadioButton { Text = "Recibidos", AutoSize = true, Checked = true, Location = new Point(900, 5) };
			this.SuspendLayout();
			this.Controls.AddRange(new Control[] { this.startDateLabel, this.StartDatePicker, this.endDateLabel, this.EndDatePicker, this.searchLabel, this.SearchTextBox, this.statusLabel, this.StatusComboBox, this.complementLabel, this.ComplementComboBox, this.EmittedRadioButton, this.ReceivedRadioButton });
			this.Name = "SearchFilterPanel";
			this.Size = new Size(980, 30);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

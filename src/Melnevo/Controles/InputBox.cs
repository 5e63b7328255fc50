/*
 * Shows a modal prompt dialog with a label, a text box, an OK button and a Cancel button, and
 * returns what the user typed. Show builds the form on each call and disposes it when the call
 * ends. Form flags, sizes, positions, anchors and dialog results all come from ResourceLoader.exr,
 * and the button captions come from SecondaryResourceLoader.eyc. The form is widened to fit the
 * prompt before it is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Core;

namespace Melnevo.Controles
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class InputBox
	{
		/// <summary>
		/// Blocks until the dialog closes. It returns the box's text only when the form's
		/// DialogResult equals the loaded value, and otherwise returns an empty string, so a
		/// cancelled dialog and an empty entry look the same to the caller.
		/// </summary>
		public static string Show(string titulo, string promptText, bool passwordChar = false, string defaultValue = "")
		{
			using Form form = new Form();
			form.Text = titulo;
			form.MaximizeBox = ResourceLoader.exr(42116) != 0;
			form.MinimizeBox = ResourceLoader.exr(42120) != 0;
			form.ShowIcon = ResourceLoader.exr(42124) != 0;
			form.FormBorderStyle = (FormBorderStyle)ResourceLoader.exr(42128);
			form.StartPosition = (FormStartPosition)ResourceLoader.exr(42132);
			Label label = new Label();
			label.Text = promptText;
			label.AutoSize = ResourceLoader.exr(42136) != 0;
			label.SetBounds(ResourceLoader.exr(42140), ResourceLoader.exr(42144), ResourceLoader.exr(42148), ResourceLoader.exr(42152));
			TextBox textBox = new TextBox();
			textBox.UseSystemPasswordChar = passwordChar;
			textBox.TextAlign = (HorizontalAlignment)ResourceLoader.exr(42156);
			// An empty defaultValue leaves the box as created.
			if (defaultValue != string.Empty)
			{
				textBox.Text = defaultValue;
			}
			textBox.SetBounds(ResourceLoader.exr(42160), ResourceLoader.exr(42164), ResourceLoader.exr(42168), ResourceLoader.exr(42172));
			textBox.Anchor = (AnchorStyles)((int)textBox.Anchor | ResourceLoader.exr(42176));
			Button okButton = new Button();
			okButton.Text = SecondaryResourceLoader.eyc(99800);
			okButton.DialogResult = (DialogResult)ResourceLoader.exr(42180);
			okButton.SetBounds(ResourceLoader.exr(42184), ResourceLoader.exr(42188), ResourceLoader.exr(42192), ResourceLoader.exr(42196));
			okButton.Anchor = (AnchorStyles)ResourceLoader.exr(42200);
			Button cancelButton = new Button();
			cancelButton.Text = SecondaryResourceLoader.eyc(72848);
			cancelButton.DialogResult = (DialogResult)ResourceLoader.exr(42204);
			cancelButton.SetBounds(ResourceLoader.exr(42208), ResourceLoader.exr(42212), ResourceLoader.exr(42216), ResourceLoader.exr(42220));
			cancelButton.Anchor = (AnchorStyles)ResourceLoader.exr(42224);
			form.ClientSize = new Size(ResourceLoader.exr(42228), ResourceLoader.exr(42232));
			form.Controls.AddRange(new Control[] { label, textBox, okButton, cancelButton });
			// The client width becomes the larger of a loaded minimum and the label's right edge
			// plus a loaded margin. For example, with a minimum of 300 and label.Right + margin =
			// 340, the width is 340, so a long prompt is not cut off.
			int width = Math.Max(ResourceLoader.exr(42256), label.Right + ResourceLoader.exr(42260));
			form.ClientSize = new Size(width, form.ClientSize.Height);
			// Enter and Escape click these buttons, and their DialogResult closes the form and is
			// the value tested after ShowDialog returns.
			form.AcceptButton = okButton;
			form.CancelButton = cancelButton;
			form.ShowDialog();
			if ((int)form.DialogResult != ResourceLoader.exr(42264))
			{
				return string.Empty;
			}
			return textBox.Text;
		}
	}
}

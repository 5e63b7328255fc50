using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Core;

namespace Melnevo
{
    [ComVisible(true),ClassInterface(ClassInterfaceType.None)]
	public class TxtViewer : Form, ITxtViewer
	{
        private IContainer components;
        private RichTextBox xmlviewer;

		public TxtViewer()
		{
            InitializeComponent();
            Width = (int) (Screen.PrimaryScreen.WorkingArea.Width * ResourceLoader.DoubleConstants(2196));
            Height = (int) (Screen.PrimaryScreen.WorkingArea.Height * ResourceLoader.DoubleConstants(2204));
        }

        public sealed override string Text
        {
            get => base.Text;
            set => base.Text = value;
        }

        public void String(string s)
        {
            try
            {
                var xd = XDocument.Parse(s);
                xmlviewer.Text = XElement.Parse(s).ToString();
            }
            catch (Exception)
            {
                xmlviewer.Text = s;
            }
        }

        public DialogResult ShowDialog()
        {
            return base.ShowDialog();
        }

        public void Show()
        {
            base.Show();
        }

        public void Dispose()
        {
            base.Dispose();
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
            xmlviewer = new RichTextBox();
            SuspendLayout();
            xmlviewer.Dock = DockStyle.Fill;
            xmlviewer.Location = new Point(ResourceLoader.GetInt32(2148), ResourceLoader.GetInt32(2152));
            xmlviewer.Name = SecondaryResourceLoader.GetString(8263);
            xmlviewer.Size = new Size(ResourceLoader.GetInt32(2156), ResourceLoader.GetInt32(2160));
            xmlviewer.TabIndex = ResourceLoader.GetInt32(2164);
            xmlviewer.Text = "";
            AutoScaleDimensions = new SizeF(ResourceLoader.GetSingle(2168), ResourceLoader.GetSingle(2172));
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(ResourceLoader.GetInt32(2180), ResourceLoader.GetInt32(2184));
            Controls.Add(xmlviewer);
            Name = SecondaryResourceLoader.GetString(8286);
            StartPosition = FormStartPosition.CenterParent;
            Text = SecondaryResourceLoader.GetString(8305);
            ResumeLayout(false);
        }
    }
}

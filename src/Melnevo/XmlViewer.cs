using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Xsl;
using Core;
using Melnevo.Properties;

namespace Melnevo
{
    [ComVisible(true),ClassInterface(ClassInterfaceType.None)]
	public class XmlViewer : Form, IXmlViewer
	{
        private IContainer components;
        private WebBrowser xmlviewer;
        private ToolStrip toolStrip;
        private ToolStripButton cerrarToolStripButton;
        private ToolStripButton guardarToolStripButton;
        private ToolStripButton imprimirToolStripButton;
        private ToolStripSeparator toolStripSeparator1;
        protected internal ToolStripButton toolStripButtonCopiar;
        private ToolStripButton goBackToolStripButton;
        private ToolStripSeparator toolStripSeparator2;

		public XmlViewer()
		{
            InitializeComponent();
            Width = (int) (Screen.PrimaryScreen.WorkingArea.Width * ResourceLoader.DoubleConstants(2532));
            Height = (int) (Screen.PrimaryScreen.WorkingArea.Height * ResourceLoader.DoubleConstants(2540));
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                cp.Style |= ResourceLoader.GetInt32(2212);
                return cp;
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (Debugger.IsAttached || keyData != Keys.Escape) return base.ProcessDialogKey(keyData);
            DialogResult = DialogResult.Cancel;
            return true;
        }

        string IXmlViewer.Text
        {
            get => base.Text;
            set => Text = value;
        }
        
        private string _fileName = Path.Combine(Path.GetTempPath(), SecondaryResourceLoader.GetString(9045));
        
        public string FileName { get=>_fileName; set=>_fileName=value; }

        void IXmlViewer.OpenFile(string fileName)
        {
            if (fileName==string.Empty)
            {
                var dlg = new OpenFileDialog();
                dlg.Filter = "XML Documents (*.xml)|*.xml|All files (*.*)|*.*";
                try
                {
                    if (dlg.ShowDialog() != DialogResult.OK) return;
                    XmlBytes(File.ReadAllBytes(dlg.FileName));
                }
                finally { dlg.Dispose(); }
            }
            else
                XmlBytes(File.ReadAllBytes(fileName));
        }

        public void OpenFile(FileInfo fileInfo)
        {
            if (!fileInfo.Exists)
            {
                MessageBox.Show(String.Format("The xml no exist '{0}'!", fileInfo.Name));
            }
            else { XmlBytes(File.ReadAllBytes(fileInfo.FullName)); }
        }

        private byte[] _xmlBytes;

        public bool HasXml => _xmlBytes != null;

        void IXmlViewer.XmlString(string xml)
        {
            XmlBytes(Encoding.UTF8.GetBytes(xml));
        }

        public void XmlBytes(byte[] xmlBytes)
        {
            try
            {
                using (var stream = new MemoryStream(xmlBytes))
                using (var reader = XmlReader.Create(stream))
                {
                    using (var file = Assembly.GetExecutingAssembly().GetManifestResourceStream("Melnevo.tableStyle.xslt"))
                    {
                        if (file == null) throw new Exception("No resource!");
                        var xslt = new XslCompiledTransform();
                        using (var readerXml = XmlReader.Create(file))
                            xslt.Load(readerXml);
                        var output = new MemoryStream();
                        xslt.Transform(reader, null, output);
                        output.Position = ResourceLoader.GetInt32(2228);
                        xmlviewer.DocumentStream = output;
                        _xmlBytes = xmlBytes;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        void IXmlViewer.XmlBytes(ref byte[] xmlBytes)
        {
            XmlBytes(xmlBytes);
        }

        DialogResult IXmlViewer.ShowDialog()
        {
            return ShowDialog();
        }

        void IXmlViewer.Show()
        {
            Show();
        }

        private void Guardar_Click(object sender, EventArgs e)
        {
            var saveFileDialog = new SaveFileDialog();
            try
            {
                saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.FileName = FileName;
                saveFileDialog.Filter = "XML (*.xml)|*.xml";
                saveFileDialog.FilterIndex = 1;
                saveFileDialog.AddExtension = true;
                if (saveFileDialog.ShowDialog() != DialogResult.OK) return;
                File.WriteAllBytes(saveFileDialog.FileName, _xmlBytes);
            }
            finally { saveFileDialog.Dispose(); }
        }

        private void imprimirToolStripButton_Click(object sender, EventArgs e)
        {
            xmlviewer.ShowPrintPreviewDialog();
        }

        private void goBackToolStripButton_Click(object sender, EventArgs e)
        {
            xmlviewer.GoBack();
        }

        private void copiarToolStripButton_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(Encoding.UTF8.GetString(_xmlBytes));
        }

        private void cerrarToolStripButton_Click(object sender, EventArgs e)
        {
            Close();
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
            xmlviewer = new WebBrowser();
            toolStrip = new ToolStrip();
            cerrarToolStripButton = new ToolStripButton();
            guardarToolStripButton = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            toolStripButtonCopiar = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            imprimirToolStripButton = new ToolStripButton();
            goBackToolStripButton = new ToolStripButton();
            toolStrip.SuspendLayout();
            SuspendLayout();
            xmlviewer.Dock = DockStyle.Fill;
            xmlviewer.Location = new Point(ResourceLoader.GetInt32(2256), ResourceLoader.GetInt32(2260));
            xmlviewer.MinimumSize = new Size(ResourceLoader.GetInt32(2264), ResourceLoader.GetInt32(2268));
            xmlviewer.Name = SecondaryResourceLoader.GetString(8629);
            xmlviewer.Size = new Size(ResourceLoader.GetInt32(2272), ResourceLoader.GetInt32(2276));
            xmlviewer.TabIndex = ResourceLoader.GetInt32(2280);
            toolStrip.Items.AddRange(new ToolStripItem[]
            {
                cerrarToolStripButton,
                guardarToolStripButton,
                toolStripSeparator1,
                toolStripButtonCopiar,
                toolStripSeparator2,
                imprimirToolStripButton,
                goBackToolStripButton
            });
            toolStrip.Location = new Point(ResourceLoader.GetInt32(2316), ResourceLoader.GetInt32(2320));
            toolStrip.Name = SecondaryResourceLoader.GetString(8650);
            toolStrip.Size = new Size(ResourceLoader.GetInt32(2324), ResourceLoader.GetInt32(2328));
            toolStrip.TabIndex = ResourceLoader.GetInt32(2332);
            toolStrip.Text = SecondaryResourceLoader.GetString(8650);
            cerrarToolStripButton.Alignment = ToolStripItemAlignment.Right;
            cerrarToolStripButton.AutoToolTip = false;
            cerrarToolStripButton.Image = Resources.Cerrar;
            cerrarToolStripButton.ImageAlign = ContentAlignment.MiddleLeft;
            cerrarToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
            cerrarToolStripButton.ImageTransparentColor = Color.Magenta;
            cerrarToolStripButton.Name = SecondaryResourceLoader.GetString(8671);
            cerrarToolStripButton.Size = new Size(ResourceLoader.GetInt32(2352), ResourceLoader.GetInt32(2356));
            cerrarToolStripButton.Text = SecondaryResourceLoader.GetString(8714);
            cerrarToolStripButton.TextAlign = ContentAlignment.MiddleRight;
            cerrarToolStripButton.TextImageRelation = TextImageRelation.Overlay;
            cerrarToolStripButton.Click += cerrarToolStripButton_Click;
            guardarToolStripButton.AutoToolTip = false;
            guardarToolStripButton.Image = Resources.Guardar;
            guardarToolStripButton.ImageAlign = ContentAlignment.MiddleLeft;
            guardarToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
            guardarToolStripButton.ImageTransparentColor = Color.Magenta;
            guardarToolStripButton.Name = SecondaryResourceLoader.GetString(8727);
            guardarToolStripButton.Size = new Size(ResourceLoader.GetInt32(2380), ResourceLoader.GetInt32(2384));
            guardarToolStripButton.Text = SecondaryResourceLoader.GetString(8772);
            guardarToolStripButton.TextAlign = ContentAlignment.MiddleRight;
            guardarToolStripButton.TextImageRelation = TextImageRelation.Overlay;
            guardarToolStripButton.Click += Guardar_Click;
            toolStripSeparator1.Name = SecondaryResourceLoader.GetString(8787);
            toolStripSeparator1.Size = new Size(ResourceLoader.GetInt32(2396), ResourceLoader.GetInt32(2400));
            toolStripButtonCopiar.AutoToolTip = false;
            toolStripButtonCopiar.Image = Resources.Copiar;
            toolStripButtonCopiar.ImageAlign = ContentAlignment.MiddleLeft;
            toolStripButtonCopiar.ImageScaling = ToolStripItemImageScaling.None;
            toolStripButtonCopiar.ImageTransparentColor = Color.Magenta;
            toolStripButtonCopiar.Name = SecondaryResourceLoader.GetString(8826);
            toolStripButtonCopiar.Size = new Size(ResourceLoader.GetInt32(2416), ResourceLoader.GetInt32(2420));
            toolStripButtonCopiar.Text = SecondaryResourceLoader.GetString(8869);
            toolStripButtonCopiar.TextAlign = ContentAlignment.MiddleRight;
            toolStripButtonCopiar.TextImageRelation = TextImageRelation.Overlay;
            toolStripButtonCopiar.Click += copiarToolStripButton_Click;
            toolStripSeparator2.Name = SecondaryResourceLoader.GetString(8882);
            toolStripSeparator2.Size = new Size(ResourceLoader.GetInt32(2432), ResourceLoader.GetInt32(2436));
            imprimirToolStripButton.AutoToolTip = false;
            imprimirToolStripButton.Image = Resources.Imprimir;
            imprimirToolStripButton.ImageAlign = ContentAlignment.MiddleLeft;
            imprimirToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
            imprimirToolStripButton.ImageTransparentColor = Color.Magenta;
            imprimirToolStripButton.Name = SecondaryResourceLoader.GetString(8921);
            imprimirToolStripButton.Size = new Size(ResourceLoader.GetInt32(2452), ResourceLoader.GetInt32(2456));
            imprimirToolStripButton.Text = SecondaryResourceLoader.GetString(8968);
            imprimirToolStripButton.TextAlign = ContentAlignment.MiddleRight;
            imprimirToolStripButton.TextImageRelation = TextImageRelation.Overlay;
            imprimirToolStripButton.ToolTipText = SecondaryResourceLoader.GetString(8968);
            imprimirToolStripButton.Click += imprimirToolStripButton_Click;
            goBackToolStripButton.AutoToolTip = false;
            goBackToolStripButton.Image = Resources.Atras;
            goBackToolStripButton.ImageAlign = ContentAlignment.MiddleLeft;
            goBackToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
            goBackToolStripButton.ImageTransparentColor = Color.Magenta;
            goBackToolStripButton.Name = SecondaryResourceLoader.GetString(8985);
            goBackToolStripButton.Size = new Size(ResourceLoader.GetInt32(2480), ResourceLoader.GetInt32(2484));
            goBackToolStripButton.Text = SecondaryResourceLoader.GetString(9030);
            goBackToolStripButton.TextAlign = ContentAlignment.MiddleRight;
            goBackToolStripButton.TextImageRelation = TextImageRelation.Overlay;
            goBackToolStripButton.ToolTipText = SecondaryResourceLoader.GetString(9030);
            goBackToolStripButton.Click += goBackToolStripButton_Click;
            AutoScaleDimensions = new SizeF(ResourceLoader.GetSingle(2496), ResourceLoader.GetSingle(2500));
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(ResourceLoader.GetInt32(2508), ResourceLoader.GetInt32(2512));
            Controls.Add(xmlviewer);
            Controls.Add(toolStrip);
            MinimizeBox = false;
            Name = SecondaryResourceLoader.GetString(8305);
            StartPosition = FormStartPosition.CenterParent;
            Text = SecondaryResourceLoader.GetString(8305);
            toolStrip.ResumeLayout(false);
            toolStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

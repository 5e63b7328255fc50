/*
 * Shows a PDF inside a toolbar-topped window, loading it from a byte array, base64 text, a path or
 * a file dialog. The loaders all end in the viewer's LoadDocument, so HasPdf reflects whichever
 * load last succeeded. Toolbar buttons open, save, print, switch cursor mode or close. Escape and
 * the Cerrar button are the ways to close, because the title-bar close button is disabled. The
 * constructor is protected, so only subclasses create the window.
 */
namespace Melnevo
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using DevExpress.XtraPdfViewer;
    using Properties;

    public class FormPdfViewer : Form
    {
        #region Fields
        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose, so any component added to this
        /// container is released together with the form.
        /// </summary>
        private IContainer components;
        private ToolStrip toolStrip;
        private PdfViewer pdfViewer;

        private ToolStripButton toolStripButtonCerrar;
        private ToolStripButton toolStripButtonOpen;
        private ToolStripButton toolStripButtonGuardar;
        private ToolStripButton toolStripButtonImprimir;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// This field and toolStripButtonFindText are protected internal, so subclasses and code in
        /// the same assembly can reach these two buttons directly. Every other control field is
        /// private.
        /// </summary>
        protected internal ToolStripButton toolStripButtonSelectText;
        private ToolStripButton toolStripButtonRotateRight;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButtonRotateLeft;
        private ToolStripButton toolStripButtonHand;
        private ToolStripButton toolStripButtonPrev;
        private ToolStripButton toolStripButtonNext;
        protected internal ToolStripButton toolStripButtonFindText;
        #endregion

        /// <summary>
        /// Each instance gets its own default. GetRandomFileName produces a random name with an
        /// extension, and ChangeExtension swaps that extension for .xml. Path.Combine then places
        /// the result under the user's temp folder. The initializer only builds the path string and
        /// creates nothing on disk.
        /// </summary>
        public string FileName { get; set; } = Path.Combine(Path.GetTempPath(), Path.ChangeExtension(Path.GetRandomFileName(), ".xml"));

        /// <summary>
        /// Runs InitializeComponent first so the controls exist before they are resized and hooked.
        /// Any failure is shown in a message box and then rethrown.
        /// </summary>
        protected FormPdfViewer()
        {
            try
            {
                this.InitializeComponent();

                // Overrides the designer's 637x269 client size with 75% of the primary screen,
                // truncated by the cast. For example, a 1920x1080 screen gives a 1440x810 window.
                this.Height = (int)(Screen.PrimaryScreen.Bounds.Height * .75);
                this.Width = (int)(Screen.PrimaryScreen.Bounds.Width * .75);

                // The form icon comes from the PDF_24px bitmap resource, converted through the GDI
                // icon handle that GetHicon returns.
                this.Icon = System.Drawing.Icon.FromHandle(Resources.PDF_24px.GetHicon());

                // Clearing every item link means the viewer never shows a context menu.
                pdfViewer.PopupMenuShowing += new PdfPopupMenuShowingEventHandler((sender, args) =>
                {
                    args.ItemLinks.Clear();
                });
            }
            catch (Exception ex)
            {
                // The message and the stack trace are joined with no separator. The bare throw
                // rethrows the same exception with its original stack trace, so the caller's new
                // FormPdfViewer fails.
                MessageBox.Show(ex.Message + ex.StackTrace);
                throw;
            }
        }

        #region Eventos nativos del formulario

        /// <summary>
        /// CS_NOCLOSE greys out the window's title-bar close button and the Close item in its
        /// system menu.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // The code starts from the base parameters so every style WinForms already set is
                // kept. The flag is OR-ed in rather than assigned, so no other class style bit is
                // lost.
                CreateParams cp = base.CreateParams;
                const int CS_NOCLOSE = 0x200;
                cp.ClassStyle |= CS_NOCLOSE;
                return cp;
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Only a bare Escape closes the window. Shift+Escape and other modified presses fall
            // through to the base handling. Returning true marks the key as handled.
            if (Control.ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            // Every other key, and Escape pressed with any modifier, gets the normal form
            // handling, such as Tab moving focus between controls.
            return base.ProcessDialogKey(keyData);
        }
        #endregion

        public bool HasPdf
        {
            get
            {
                // The value is read live from the viewer, not cached. It is false before any load
                // and false again after the Cerrar button calls CloseDocument.
                return this.pdfViewer.IsDocumentOpened;
            }
        }

        /// <summary>
        /// Convert.FromBase64String throws on malformed text before PdfBytes runs, so that error
        /// skips the message box.
        /// </summary>
        public void PdfBase64(string base64)
        {
            // A null argument makes Convert.FromBase64String throw ArgumentNullException, which
            // also reaches the caller without a message box.
            PdfBytes(Convert.FromBase64String(base64));
        }

        /// <summary>
        /// A null array makes the MemoryStream constructor throw inside the try block, so that case
        /// is shown in a message box and then rethrown.
        /// </summary>
        public void PdfBytes(byte[] pdfBytes)
        {
            try
            {
                // The whole byte array is read through a MemoryStream. A load error is shown and
                // then rethrown to the caller.
                this.pdfViewer.LoadDocument(new MemoryStream(pdfBytes));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
                throw;
            }
        }

        private void toolStripButtonOpen_Click(object sender, EventArgs e)
        {
            // string.Empty is the value that makes OpenFile(string) show the file picker instead
            // of opening a path.
            this.OpenFile(string.Empty);
        }

        /// <summary>
        /// A null fileInfo throws at the Exists check. Unlike PdfBytes, a load failure here shows
        /// no message box and goes straight to the caller.
        /// </summary>
        protected void OpenFile(FileInfo fileInfo)
        {
            // If the file is missing, a message is shown and the method returns. The viewer keeps
            // whatever document it already had.
            if (!fileInfo.Exists)
            {
                // Only the file name appears in the message, without its folder.
                MessageBox.Show(string.Format("El archivo {0} no existe", fileInfo.Name));
                return;
            }
            // The full path is passed, so a relative name given to the FileInfo constructor has
            // already been resolved against the current directory.
            pdfViewer.LoadDocument(fileInfo.FullName);
        }

        /// <summary>
        /// The Open button reaches this overload with string.Empty. Subclasses can pass a path to
        /// skip the picker.
        /// </summary>
        protected void OpenFile(string file)
        {
            // Only the empty string opens the picker. Any other value, including null, goes
            // straight to the FileInfo constructor.
            if (file == string.Empty)
            {
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.Filter = "PDF (*.pdf)|*.pdf|todos (*.*)|*.*";
                    // Cancelling the picker returns without any change.
                    if (DialogResult.OK != openFileDialog.ShowDialog()) { return; }
                    // The chosen file goes through the FileInfo overload, so it gets the same
                    // existence check as a path passed in directly.
                    OpenFile(new FileInfo(openFileDialog.FileName));
                }
            }
            else
            {
                // A null or malformed path makes the FileInfo constructor throw before any check
                // runs.
                OpenFile(new FileInfo(file));
            }
        }

        public void AbrirVisible(bool visible)
        {
            // Callers can hide the Open button to keep the user from replacing the document shown.
            // A hidden button can't be clicked from the toolbar.
            this.toolStripButtonOpen.Visible = visible;
        }

        public void GuardarVisible(bool visible)
        {
            // Hiding the Guardar button removes the only way, in this form, to write the document
            // out to a user-chosen file.
            this.toolStripButtonGuardar.Visible = visible;
        }

        private void toolStripButtonGuardar_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "PDF (*.pdf)|*.pdf|todos (*.*)|*.*";

                // The save dialog is shown even when nothing is loaded. In that case the chosen
                // path is never created or written.
                if (DialogResult.OK != saveFileDialog.ShowDialog())
                { return; }

                if (!HasPdf)
                { return; }

                // FileMode.Create overwrites an existing file of the same name.
                using (FileStream fs = new FileStream(saveFileDialog.FileName, FileMode.Create, FileAccess.ReadWrite))
                {
                    // The viewer writes the current document into the stream. The using block
                    // closes the file once SaveDocument returns or throws.
                    pdfViewer.SaveDocument(fs);
                }
            }
        }

        private void toolStripButtonImprimir_Click(object sender, EventArgs e)
        {
            using (PrintDialog printDialog = new PrintDialog())
            {
                // Cancelling the print dialog sends nothing to the printer.
                if (printDialog.ShowDialog() == DialogResult.OK)
                {
                    // Printing uses the printer settings chosen in the dialog. The viewer's own
                    // print status dialog is turned off in InitializeComponent.
                    pdfViewer.Print(printDialog.PrinterSettings);
                }
            }
        }

        private void toolStripButtonHand_Click(object sender, EventArgs e)
        {
            // The mode stays in effect until the Text button switches it to text selection.
            pdfViewer.CursorMode = PdfCursorMode.HandTool;
        }

        private void toolStripButtonSelectText_Click(object sender, EventArgs e)
        {
            // This sets the cursor mode used for selecting text. It stays in effect until the Hand
            // button is pressed.
            pdfViewer.CursorMode = PdfCursorMode.SelectTool;
        }

        private void toolStripButtonFindText_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButtonPrev_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButtonNext_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButtonRotateLeft_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButtonRotateRight_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closes the loaded document before closing the form.
        /// </summary>
        private void toolStripButtonCerrar_Click(object sender, EventArgs e)
        {
            // The document is closed first, so HasPdf is already false while the form runs its
            // closing steps.
            pdfViewer.CloseDocument();
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container together with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Dispose runs last, after the components container, and also disposes the
            // child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the toolbar from left to right in the AddRange order, except Cerrar, which is
        /// aligned to the right edge. The find, previous, next and rotate buttons and the second
        /// separator start hidden. The viewer fills the rest of the window, fits pages to its width
        /// and starts with the navigation pane hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.toolStrip = new ToolStrip();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.pdfViewer = new PdfViewer();
            this.toolStripButtonCerrar = new ToolStripButton();
            this.toolStripButtonOpen = new ToolStripButton();
            this.toolStripButtonGuardar = new ToolStripButton();
            this.toolStripButtonImprimir = new ToolStripButton();
            this.toolStripButtonHand = new ToolStripButton();
            this.toolStripButtonSelectText = new ToolStripButton();
            this.toolStripButtonFindText = new ToolStripButton();
            this.toolStripButtonPrev = new ToolStripButton();
            this.toolStripButtonNext = new ToolStripButton();
            this.toolStripButtonRotateLeft = new ToolStripButton();
            this.toolStripButtonRotateRight = new ToolStripButton();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();

            this.toolStrip.Items.AddRange(new ToolStripItem[]
            {
                this.toolStripButtonCerrar,
                this.toolStripButtonOpen,
                this.toolStripButtonGuardar,
                this.toolStripButtonImprimir,
                this.toolStripSeparator1,
                this.toolStripButtonHand,
                this.toolStripButtonSelectText,
                this.toolStripButtonFindText,
                this.toolStripSeparator2,
                this.toolStripButtonPrev,
                this.toolStripButtonNext,
                this.toolStripButtonRotateLeft,
                this.toolStripButtonRotateRight
            });
            this.toolStrip.Location = new Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new Size(637, 48);
            this.toolStrip.TabIndex = 4;
            this.toolStrip.Text = "toolStrip1";

            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 48);

            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 48);
            this.toolStripSeparator2.Visible = false;

            this.pdfViewer.Dock = DockStyle.Fill;
            this.pdfViewer.Location = new Point(0, 48);
            this.pdfViewer.LookAndFeel.SkinName = "Seven Classic";
            this.pdfViewer.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pdfViewer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pdfViewer.Name = "pdfViewer";
            this.pdfViewer.NavigationPaneInitialVisibility = PdfNavigationPaneVisibility.Hidden;
            this.pdfViewer.ShowPrintStatusDialog = false;
            this.pdfViewer.Size = new Size(637, 221);
            this.pdfViewer.TabIndex = 5;
            this.pdfViewer.ZoomMode = PdfZoomMode.FitToWidth;

            this.toolStripButtonCerrar.Alignment = ToolStripItemAlignment.Right;
            this.toolStripButtonCerrar.AutoSize = false;
            this.toolStripButtonCerrar.Image = Resources.Close_Window_24px;
            this.toolStripButtonCerrar.ImageAlign = ContentAlignment.TopCenter;
            this.toolStripButtonCerrar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonCerrar.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonCerrar.Name = "toolStripButtonCerrar";
            this.toolStripButtonCerrar.Size = new Size(52, 45);
            this.toolStripButtonCerrar.Text = "Cerrar";
            this.toolStripButtonCerrar.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButtonCerrar.TextImageRelation = TextImageRelation.Overlay;
            this.toolStripButtonCerrar.Click += new EventHandler(toolStripButtonCerrar_Click);

            this.toolStripButtonOpen.AutoSize = false;
            this.toolStripButtonOpen.Image = Resources.Open_Folder_24px;
            this.toolStripButtonOpen.ImageAlign = ContentAlignment.TopCenter;
            this.toolStripButtonOpen.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonOpen.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonOpen.Name = "toolStripButtonOpen";
            this.toolStripButtonOpen.Size = new Size(52, 45);
            this.toolStripButtonOpen.Text = "Abrir";
            this.toolStripButtonOpen.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButtonOpen.TextImageRelation = TextImageRelation.Overlay;
            this.toolStripButtonOpen.ToolTipText = "Abrir Pdf";
            this.toolStripButtonOpen.Click += new EventHandler(toolStripButtonOpen_Click);

            this.toolStripButtonGuardar.AutoSize = false;
            this.toolStripButtonGuardar.Image = Resources.Save_as_24px;
            this.toolStripButtonGuardar.ImageAlign = ContentAlignment.TopCenter;
            this.toolStripButtonGuardar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonGuardar.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonGuardar.Name = "toolStripButtonGuardar";
            this.toolStripButtonGuardar.Size = new Size(52, 45);
            this.toolStripButtonGuardar.Text = "Guardar";
            this.toolStripButtonGuardar.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButtonGuardar.TextImageRelation = TextImageRelation.Overlay;
            this.toolStripButtonGuardar.ToolTipText = "Guardar Como";
            this.toolStripButtonGuardar.Click += new EventHandler(toolStripButtonGuardar_Click);

            this.toolStripButtonImprimir.AutoSize = false;
            this.toolStripButtonImprimir.Image = Resources.Print_24px;
            this.toolStripButtonImprimir.ImageAlign = ContentAlignment.TopCenter;
            this.toolStripButtonImprimir.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonImprimir.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonImprimir.Name = "toolStripButtonImprimir";
            this.toolStripButtonImprimir.Size = new Size(52, 45);
            this.toolStripButtonImprimir.Text = "Imprimir";
            this.toolStripButtonImprimir.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButtonImprimir.TextImageRelation = TextImageRelation.Overlay;
            this.toolStripButtonImprimir.ToolTipText = "Imprimir Documento";
            this.toolStripButtonImprimir.Click += new EventHandler(toolStripButtonImprimir_Click);

            this.toolStripButtonHand.AutoSize = false;
            this.toolStripButtonHand.Image = Resources.Whole_Hand_24px;
            this.toolStripButtonHand.ImageAlign = ContentAlignment.TopCenter;
            this.toolStripButtonHand.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonHand.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonHand.Name = "toolStripButtonHand";
            this.toolStripButtonHand.Size = new Size(52, 45);
            this.toolStripButtonHand.Text = "Hand";
            this.toolStripButtonHand.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButtonHand.TextImageRelation = TextImageRelation.Overlay;
            this.toolStripButtonHand.ToolTipText = "Preview";
            this.toolStripButtonHand.Click += new EventHandler(toolStripButtonHand_Click);

            this.toolStripButtonSelectText.AutoSize = false;
            this.toolStripButtonSelectText.Image = Resources.Text_Cursor_24px;
            this.toolStripButtonSelectText.ImageAlign = ContentAlignment.TopCenter;
            this.toolStripButtonSelectText.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonSelectText.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonSelectText.Name = "toolStripButtonSelectText";
            this.toolStripButtonSelectText.Size = new Size(52, 45);
            this.toolStripButtonSelectText.Text = "Text";
            this.toolStripButtonSelectText.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButtonSelectText.TextImageRelation = TextImageRelation.Overlay;
            this.toolStripButtonSelectText.Click += new EventHandler(toolStripButtonSelectText_Click);

            this.toolStripButtonFindText.AutoSize = false;
            this.toolStripButtonFindText.Image = Resources.Search_24px;
            this.toolStripButtonFindText.ImageAlign = ContentAlignment.TopCenter;
            this.toolStripButtonFindText.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonFindText.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonFindText.Name = "toolStripButtonFindText";
            this.toolStripButtonFindText.Size = new Size(52, 45);
            this.toolStripButtonFindText.Text = "Find Text";
            this.toolStripButtonFindText.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButtonFindText.TextImageRelation = TextImageRelation.Overlay;
            this.toolStripButtonFindText.Visible = false;
            this.toolStripButtonFindText.Click += new EventHandler(toolStripButtonFindText_Click);

            this.toolStripButtonPrev.AutoSize = false;
            this.toolStripButtonPrev.Image = Resources.Circled_Chevron_Left_24px;
            this.toolStripButtonPrev.ImageAlign = ContentAlignment.TopCenter;
            this.toolStripButtonPrev.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonPrev.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonPrev.Name = "toolStripButtonPrev";
            this.toolStripButtonPrev.Size = new Size(52, 45);
            this.toolStripButtonPrev.Text = "Prev";
            this.toolStripButtonPrev.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButtonPrev.TextImageRelation = TextImageRelation.Overlay;
            this.toolStripButtonPrev.ToolTipText = "Preview";
            this.toolStripButtonPrev.Visible = false;
            this.toolStripButtonPrev.Click += new EventHandler(toolStripButtonPrev_Click);

            this.toolStripButtonNext.AutoSize = false;
            this.toolStripButtonNext.Image = Resources.Circled_Chevron_Right_24px;
            this.toolStripButtonNext.ImageAlign = ContentAlignment.TopCenter;
            this.toolStripButtonNext.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonNext.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonNext.Name = "toolStripButtonNext";
            this.toolStripButtonNext.Size = new Size(52, 45);
            this.toolStripButtonNext.Text = "Next";
            this.toolStripButtonNext.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButtonNext.TextImageRelation = TextImageRelation.Overlay;
            this.toolStripButtonNext.ToolTipText = "Preview";
            this.toolStripButtonNext.Visible = false;
            this.toolStripButtonNext.Click += new EventHandler(toolStripButtonNext_Click);

            this.toolStripButtonRotateLeft.AutoSize = false;
            this.toolStripButtonRotateLeft.Image = Resources.Rotate_Left_24px;
            this.toolStripButtonRotateLeft.ImageAlign = ContentAlignment.TopCenter;
            this.toolStripButtonRotateLeft.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonRotateLeft.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonRotateLeft.Name = "toolStripButtonRotateLeft";
            this.toolStripButtonRotateLeft.Size = new Size(52, 45);
            this.toolStripButtonRotateLeft.Text = "Rotate L";
            this.toolStripButtonRotateLeft.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButtonRotateLeft.TextImageRelation = TextImageRelation.Overlay;
            this.toolStripButtonRotateLeft.ToolTipText = "Preview";
            this.toolStripButtonRotateLeft.Visible = false;
            this.toolStripButtonRotateLeft.Click += new EventHandler(toolStripButtonRotateLeft_Click);

            this.toolStripButtonRotateRight.AutoSize = false;
            this.toolStripButtonRotateRight.Image = Resources.Rotate_Right_24px;
            this.toolStripButtonRotateRight.ImageAlign = ContentAlignment.TopCenter;
            this.toolStripButtonRotateRight.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonRotateRight.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonRotateRight.Name = "toolStripButtonRotateRight";
            this.toolStripButtonRotateRight.Size = new Size(52, 45);
            this.toolStripButtonRotateRight.Text = "Rotate R";
            this.toolStripButtonRotateRight.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButtonRotateRight.TextImageRelation = TextImageRelation.Overlay;
            this.toolStripButtonRotateRight.ToolTipText = "Preview";
            this.toolStripButtonRotateRight.Visible = false;
            this.toolStripButtonRotateRight.Click += new EventHandler(toolStripButtonRotateRight_Click);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(637, 269);
            this.Controls.Add(this.pdfViewer);
            this.Controls.Add(this.toolStrip);
            this.MinimizeBox = false;
            this.Name = "FormPdfViewer";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PdfViewer";
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();

            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}

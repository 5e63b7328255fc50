/*
 * A COM-visible form that implements `IPdfViewer` by forwarding each member to the matching member
 * of its `FormPdfViewer` base. `ClassInterfaceType.None` means COM clients reach it only through
 * implemented interfaces, not a generated class interface.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Melnevo.Forms.PdfViewer
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class PdfViewer : FormPdfViewer, IPdfViewer
    {
        private System.ComponentModel.IContainer components;

        public PdfViewer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Explicit interface members stay off the class's public surface and reach the base
        /// members through `base`.
        /// </summary>
        string IPdfViewer.Text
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

        DialogResult IPdfViewer.ShowDialog()
        {
            return base.ShowDialog();
        }

        void IPdfViewer.Show()
        {
            base.Show();
        }

        void IPdfViewer.OpenFile(string fileName)
        {
            base.OpenFile(fileName);
        }

        /// <summary>
        /// The array is passed on by value, so `ref` here never replaces the caller's reference.
        /// </summary>
        void IPdfViewer.PdfBytes(ref byte[] pdfBytes)
        {
            base.PdfBytes(pdfBytes);
        }

        /// <summary>
        /// Public twin of the interface member, so .NET callers need no cast to `IPdfViewer`.
        /// </summary>
        public void PdfBytes(ref byte[] pdfBytes)
        {
            base.PdfBytes(pdfBytes);
        }

        string IPdfViewer.FileName
        {
            get
            {
                return base.FileName;
            }
            set
            {
                base.FileName = value;
            }
        }

        void IPdfViewer.AbrirVisible(bool visible)
        {
            base.AbrirVisible(visible);
        }

        void IPdfViewer.GuardarVisible(bool visible)
        {
            base.GuardarVisible(visible);
        }

        void IPdfViewer.PdfBase64(string base64)
        {
            base.PdfBase64(base64);
        }

        bool IPdfViewer.HasPdf
        {
            get
            {
                return base.HasPdf;
            }
        }

        /// <summary>
        /// Disposes the designer container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container that `Dispose` releases and sets a default caption, which
        /// `IPdfViewer.Text` can replace.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Text = "PdfViewer";
        }
    }
}

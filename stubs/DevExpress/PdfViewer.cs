/*
 * Stand-in for DevExpress.XtraPdfViewer.PdfViewer (the DevExpress PDF viewer control, not served),
 * with only the members FormPdfViewer uses. A renderer is not rebuilt: the control loads and keeps
 * the document's bytes, refuses bytes that aren't a PDF as a loader would (no "%PDF-" header in the
 * first 1024 bytes or no "%%EOF" marker), counts the pages, saves the bytes back and knows whether a
 * document is open. It draws no pages and can't print them.
 */
namespace DevExpress.XtraPdfViewer
{
	using System;
	using System.Collections.Generic;
	using System.Drawing.Printing;
	using System.IO;
	using System.Text;
	using System.Text.RegularExpressions;
	using System.Windows.Forms;
	using DevExpress.LookAndFeel;

	public enum PdfCursorMode
	{
		SelectTool,
		HandTool
	}

	public enum PdfNavigationPaneVisibility
	{
		Default,
		Hidden
	}

	public enum PdfZoomMode
	{
		Custom,
		FitToWidth
	}

	public class PdfPopupMenuShowingEventArgs : EventArgs
	{
		public List<object> ItemLinks { get; } = new List<object>();
	}

	public delegate void PdfPopupMenuShowingEventHandler(object sender, PdfPopupMenuShowingEventArgs e);

	public class PdfViewer : Control
	{
		private byte[] document;

		// Never raised: the stand-in shows no context menu.
		public event PdfPopupMenuShowingEventHandler PopupMenuShowing;

		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

		public PdfNavigationPaneVisibility NavigationPaneInitialVisibility { get; set; }

		public bool ShowPrintStatusDialog { get; set; } = true;

		public PdfZoomMode ZoomMode { get; set; }

		public PdfCursorMode CursorMode { get; set; }

		public bool IsDocumentOpened => document != null;

		public int PageCount { get; private set; }

		public void LoadDocument(Stream stream)
		{
			using (var copy = new MemoryStream())
			{
				stream.CopyTo(copy);
				Load(copy.ToArray());
			}
		}

		public void LoadDocument(string path)
		{
			Load(File.ReadAllBytes(path));
		}

		private void Load(byte[] bytes)
		{
			var text = Encoding.ASCII.GetString(bytes);
			var header = text.IndexOf("%PDF-", StringComparison.Ordinal);
			if (header < 0 || header > 1024 || text.LastIndexOf("%%EOF", StringComparison.Ordinal) < header)
				throw new InvalidDataException("The document is not a valid PDF file.");
			document = bytes;
			PageCount = Regex.Matches(text, @"/Type\s*/Page(?![A-Za-z])").Count;
		}

		public void SaveDocument(Stream stream)
		{
			stream.Write(document, 0, document.Length);
		}

		public void CloseDocument()
		{
			document = null;
			PageCount = 0;
		}

		public void Print(PrinterSettings printerSettings)
		{
			throw new NotSupportedException("The PDF viewer stand-in draws no pages, so it can't print them.");
		}
	}
}

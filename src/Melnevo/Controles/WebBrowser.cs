/*
 * A WinForms WebBrowser that writes a trace entry when it is created, when navigation starts, when
 * a document finishes loading and when the title changes. Each override calls the base handler
 * first, so subscribers still receive the event.
 */
using System;
using System.Windows.Forms;
using Core;

namespace Melnevo.Controles
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class WebBrowser : global::System.Windows.Forms.WebBrowser
	{
		/// <summary>
		/// Internal, so only this assembly can create it; the trace message includes the concrete
		/// runtime type.
		/// </summary>
		internal WebBrowser()
		{
			AssemblyMetadata.GetInstance().Trace(string.Format(SecondaryResourceLoader.eyc(4730), SecondaryResourceLoader.eyc(99898), GetType()), ResourceLoader.exr(42532) != 0);
		}

		protected override void OnDocumentCompleted(WebBrowserDocumentCompletedEventArgs e)
		{
			base.OnDocumentCompleted(e);
			AssemblyMetadata.GetInstance().Trace(SecondaryResourceLoader.eyc(99805) + e.Url.ToString(), ResourceLoader.exr(42520) != 0);
		}

		protected override void OnNavigating(WebBrowserNavigatingEventArgs e)
		{
			base.OnNavigating(e);
			AssemblyMetadata.GetInstance().Trace(SecondaryResourceLoader.eyc(99834) + e.Url.ToString(), ResourceLoader.exr(42524) != 0);
		}

		protected override void OnDocumentTitleChanged(EventArgs e)
		{
			base.OnDocumentTitleChanged(e);
			AssemblyMetadata.GetInstance().Trace(SecondaryResourceLoader.eyc(99865) + DocumentTitle, ResourceLoader.exr(42528) != 0);
		}
	}
}

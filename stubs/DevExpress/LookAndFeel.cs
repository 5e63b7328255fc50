/*
 * Stand-in for DevExpress.LookAndFeel (the DevExpress skins, not served): only the look-and-feel
 * settings FormPdfViewer's designer part sets. They are kept and change nothing, since the stand-in
 * viewer draws no pages.
 */
namespace DevExpress.LookAndFeel
{
	public enum LookAndFeelStyle
	{
		Skin,
		Flat
	}

	public class UserLookAndFeel
	{
		public string SkinName { get; set; }

		public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;

		public bool UseDefaultLookAndFeel { get; set; } = true;
	}
}

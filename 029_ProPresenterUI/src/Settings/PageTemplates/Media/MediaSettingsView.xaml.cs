/*
 * Code-behind for the media settings view that only loads its markup.
 */
namespace ProPresenter.UI.Settings.PageTemplates.Media
{
	public partial class MediaSettingsView
	{
		public MediaSettingsView()
		{
			InitializeComponent();
		}
	}
}

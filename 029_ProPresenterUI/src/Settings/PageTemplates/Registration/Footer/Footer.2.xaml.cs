/*
 * Code-behind for the registration footer that only loads its markup.
 */
namespace ProPresenter.UI.Settings.PageTemplates.Registration.Footer
{
	public partial class Footer
	{
		public Footer()
		{
			InitializeComponent();
		}
	}
}

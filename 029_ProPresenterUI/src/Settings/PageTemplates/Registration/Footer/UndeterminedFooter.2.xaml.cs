/*
 * Code-behind for the undetermined registration footer that only loads its markup.
 */
namespace ProPresenter.UI.Settings.PageTemplates.Registration.Footer
{
	public partial class UndeterminedFooter
	{
		public UndeterminedFooter()
		{
			InitializeComponent();
		}
	}
}

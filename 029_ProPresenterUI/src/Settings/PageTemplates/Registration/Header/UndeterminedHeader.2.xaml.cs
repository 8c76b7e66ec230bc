/*
 * Code-behind for the undetermined registration header that only loads its markup.
 */
namespace ProPresenter.UI.Settings.PageTemplates.Registration.Header
{
	public partial class UndeterminedHeader
	{
		public UndeterminedHeader()
		{
			InitializeComponent();
		}
	}
}

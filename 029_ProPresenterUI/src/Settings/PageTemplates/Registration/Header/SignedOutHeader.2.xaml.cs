/*
 * Code-behind for the signed-out registration header that only loads its markup.
 */
namespace ProPresenter.UI.Settings.PageTemplates.Registration.Header
{
	public partial class SignedOutHeader
	{
		public SignedOutHeader()
		{
			InitializeComponent();
		}
	}
}

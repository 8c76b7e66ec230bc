/*
 * Code-behind for a group member item template that only loads its markup.
 */
namespace ProPresenter.UI.Settings.PageTemplates.Network
{
	public partial class GroupMemberItemTemplate
	{
		public GroupMemberItemTemplate()
		{
			InitializeComponent();
		}
	}
}

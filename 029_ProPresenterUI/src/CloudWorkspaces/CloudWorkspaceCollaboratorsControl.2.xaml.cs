/*
 * Code-behind for a collaborators control that only loads its markup.
 */
namespace ProPresenter.UI.CloudWorkspaces;

public partial class CloudWorkspaceCollaboratorsControl
{
   public CloudWorkspaceCollaboratorsControl()
   {
      InitializeComponent();
   }
}

/*
 * Code-behind whose constructor only loads the control's XAML-defined content.
 */
using System.Windows.Controls;

namespace ProPresenter.UI.CloudWorkspaces;

public partial class CloudWorkspaceCollaboratorsControl
{
    public CloudWorkspaceCollaboratorsControl()
    {
        InitializeComponent();
    }
}

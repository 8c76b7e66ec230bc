/*
 * List box of workspaces that selects on mouse up, never deselects on mouse up, and keeps its
 * selection when focus moves away.
 */
using System.Windows.Input;
using Pro.UI.Controls;
using ProPresenter.UI.ViewModels.Workspaces;

namespace ProPresenter.UI.Workspaces;

/// <inheritdoc />
public class WorkspacesListBox : ListBoxBase<IWorkspaceItemVM, ListBoxItem>
{
	public WorkspacesListBox()
	{
		this.SelectOnMouseUp = true;
		this.DeselectOnLostFocus = false;
	}

	protected override bool ShouldDeselectOnMouseUp(MouseButtonEventArgs e) => false;
}

/*
 * A workspace tile whose click asks the view model to switch to the clicked workspace, passing
 * along the entry point configured on this control. The entry point and an extra-menu-items flag
 * are bindable so different hosts can reuse the same control.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.ViewModels.Workspaces;
using static Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.CloudWorkspaceTransfer.Types;

namespace ProPresenter.UI.Workspaces;

/// <summary>
/// Interaction logic for WorkspaceControl.xaml.
/// </summary>
public partial class WorkspaceControl : UserControl
{
	/// <summary>
	/// Defaults to true, so the extra items show unless a host turns them off.
	/// </summary>
	public static readonly DependencyProperty ShowExtraMenuItemsProperty = DependencyProperty.Register(nameof(ShowExtraMenuItems), typeof(bool), typeof(WorkspaceControl), new FrameworkPropertyMetadata(true));
	public bool ShowExtraMenuItems
	{
		get => (bool)this.GetValue(ShowExtraMenuItemsProperty);
		set => this.SetValue(ShowExtraMenuItemsProperty, value);
	}

	/// <summary>
	/// Defaults to WorkspaceUi; hosts override it so the selection records where it started.
	/// </summary>
	public static readonly DependencyProperty EntryPointProperty = DependencyProperty.Register(nameof(EntryPoint), typeof(EntryPoint), typeof(WorkspaceControl), new FrameworkPropertyMetadata(EntryPoint.WorkspaceUi));
	public EntryPoint EntryPoint
	{
		get => (EntryPoint)this.GetValue(EntryPointProperty);
		set => this.SetValue(EntryPointProperty, value);
	}

	public WorkspaceControl()
	{
		this.InitializeComponent();
	}

	/// <summary>
	/// Switches to the clicked workspace, telling the view model this control's entry point.
	/// </summary>
	private void Workspace_Click(object sender, RoutedEventArgs e)
	{
		// Both checks must pass: the control's DataContext must be the workspaces view model and
		// the clicked element's DataContext a workspace item, otherwise the click is ignored.
		if (this.DataContext is IWorkspacesVM vm && (sender as FrameworkElement)?.DataContext is IWorkspaceItemVM workspace)
			vm.SelectWorkspaceCommand.Execute(new WorkspaceSelection(workspace, this.EntryPoint));
	}
}

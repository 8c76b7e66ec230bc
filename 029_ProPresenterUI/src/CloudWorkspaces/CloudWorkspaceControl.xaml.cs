/*
 * Code-behind for a workspace list control that turns a click on a workspace into a selection
 * command, passing along the entry point its host assigns. Two dependency properties let markup
 * configure it per use.
 */
using System.Windows;
using ProPresenter.UI.ViewModels.Workspaces;
using EntryPoint = Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.CloudWorkspaceTransfer.Types.EntryPoint;

namespace ProPresenter.UI.CloudWorkspaces;

public partial class CloudWorkspaceControl
{
   /// <summary>
   /// Defaults to true, so extra menu items show unless a host turns them off.
   /// </summary>
   public static readonly DependencyProperty ShowExtraMenuItemsProperty = DependencyProperty.Register(nameof(ShowExtraMenuItems), typeof(bool), typeof(CloudWorkspaceControl), new FrameworkPropertyMetadata(true));
   /// <summary>
   /// Defaults to EntryPoint.None when the host sets no entry point.
   /// </summary>
   public static readonly DependencyProperty EntryPointProperty         = DependencyProperty.Register(nameof(EntryPoint), typeof(EntryPoint), typeof(CloudWorkspaceControl), new FrameworkPropertyMetadata(EntryPoint.None));

   public bool ShowExtraMenuItems
   {
      get => (bool)GetValue(ShowExtraMenuItemsProperty);
      set => SetValue(ShowExtraMenuItemsProperty, value);
   }

   public EntryPoint EntryPoint
   {
      get => (EntryPoint)GetValue(EntryPointProperty);
      set => SetValue(EntryPointProperty, value);
   }

   public CloudWorkspaceControl()
   {
      InitializeComponent();
   }

   /// <summary>
   /// Switches to the clicked workspace, telling the view model this control's entry point.
   /// </summary>
   private void Workspace_Click(object sender, RoutedEventArgs e)
   {
      // If either DataContext has the wrong type, the click does nothing.
      if (DataContext is IWorkspacesVM vm && (sender as FrameworkElement)?.DataContext is IWorkspaceItemVM workspace)
         vm.SelectWorkspaceCommand.Execute(new WorkspaceSelection(workspace, EntryPoint));
   }
}

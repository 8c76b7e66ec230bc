/*
 * A user control that shows a folder-permission message passed to its constructor and opens links
 * clicked in it outside the application.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Pro.Common.Utility;

namespace ProPresenter.UI
{
  public partial class FolderPermissionWarning : UserControl
  {
    private static readonly DependencyProperty FolderWarningMessageProperty = DependencyProperty.Register("FolderWarningMessage", typeof(string), typeof(FolderPermissionWarning));
    public string FolderWarningMessage { get => (string)GetValue(FolderWarningMessageProperty); set => SetValue(FolderWarningMessageProperty, value); }

    public FolderPermissionWarning(string folderWarningMessage)
    {
      // The message is set before InitializeComponent, so it is already present when the markup
      // loads.
      FolderWarningMessage = folderWarningMessage;
      InitializeComponent();
    }

    private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
    {
      // The absolute URI is handed to ProcessHelper.StartProcess instead of navigating inside the
      // control.
      ProcessHelper.StartProcess(e.Uri.AbsoluteUri);
    }
  }
}

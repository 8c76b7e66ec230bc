/*
 * Code-behind for a ChromedWindow that loads its XAML and holds a change-directory process in the
 * Process dependency property for its bindings.
 */
using System.Windows;
using System.Windows.Markup;
using Pro.UI.Controls.Windowing;
using Pro.UI.DependencyInjection;
using ProPresenter.DO.ChangeDirectory;

namespace ProPresenter.UI.Settings.PageTemplates.General
{
  /// <summary>
  /// Interaction logic for ChangeDirectoryProgressWindow.xaml
  /// </summary>
  public partial class ChangeDirectoryProgressWindow : ChromedWindow
  {
    /// <summary>
    /// Registered with the concrete ChangeDirectoryProcess type while the wrapper reads and writes
    /// IChangeDirectoryProcess, so a value set through the wrapper must be a ChangeDirectoryProcess
    /// or SetValue throws.
    /// </summary>
    public static readonly DependencyProperty ProcessProperty = DependencyProperty.Register(nameof (Process), typeof (ChangeDirectoryProcess), typeof (ChangeDirectoryProgressWindow));

    public IChangeDirectoryProcess Process
    {
      get => (IChangeDirectoryProcess) this.GetValue(ChangeDirectoryProgressWindow.ProcessProperty);
      set => this.SetValue(ChangeDirectoryProgressWindow.ProcessProperty, value);
    }

    public ChangeDirectoryProgressWindow() => this.InitializeComponent();
  }
}

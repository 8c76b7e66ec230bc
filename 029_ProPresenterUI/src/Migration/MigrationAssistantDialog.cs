/*
 * A chromed dialog for the migration assistant: the import button sets DialogResult to true, which
 * closes a modally shown dialog, and double-clicking a grid row passes that row's MigrationLibrary
 * to the bindable ReplaceLibraryCommand.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.UI.Components;
using Pro.UI.Controls.Windowing;
using Pro.UI.Utility;
using ProPresenter.DO.Migration;

namespace ProPresenter.UI.Migration;

/// <summary>
/// Interaction logic for MigrationAssistantDialog.xaml
/// </summary>
public partial class MigrationAssistantDialog : ChromedWindow
{
    public static readonly DependencyProperty ReplaceLibraryCommandProperty =
       DependencyProperty.Register(nameof(ReplaceLibraryCommand), typeof(ICommand<MigrationLibrary>), typeof(MigrationAssistantDialog));

    public ICommand<MigrationLibrary>? ReplaceLibraryCommand
    {
        get { return (ICommand<MigrationLibrary>)GetValue(ReplaceLibraryCommandProperty); }
        set { SetValue(ReplaceLibraryCommandProperty, value); }
    }

    public MigrationAssistantDialog()
    {
        InitializeComponent();
    }

    private void ImportButton_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = true;
    }

    private void DataGridRow_MouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
        if (sender is DataGridRow row)
        {
            // Nothing happens when no command is bound, and a row whose DataContext is not a
            // MigrationLibrary passes null to the command.
            ReplaceLibraryCommand?.Invoke(row.DataContext as MigrationLibrary);
        }
    }
}

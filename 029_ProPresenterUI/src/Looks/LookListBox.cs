using System.Windows;
using System.Windows.Controls;
using Pro.Common.Components;
using Pro.UI.Controls;
using ProPresenter.DO.Looks;
using ProPresenter.UI.ViewModels.LooksDialog;
namespace ProPresenter.UI.Looks;
/// <summary>
/// A ListBox for AudienceLooks.
/// </summary>
public class LookListBox : DragDropListBox<AudienceLookVM>
{
    /// <inheritdoc/>
    protected override IDragDropCollection<AudienceLookVM>? SourceCollection => ItemsSource as IDragDropCollection<AudienceLookVM>;
    /// <summary>
    /// Creates a new <see cref="LookListBox"/>.
    /// </summary>
    public LookListBox() => AddDropType<AudienceLook>(null, null, null, static (_, _) => true, null);
}

/*
 * One group label item with editable, optional text and color.
 */
using System.ComponentModel;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Groups;

public interface IGroupLabelItemVM : INotifyPropertyChanged
{
    string? Text { get; set; }
    System.Windows.Media.Color? Color { get; set; }
}

/*
 * Exposes which group source a group color fill link reads from, with change notification.
 */
using System.ComponentModel;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.UI.ViewModels
{
    public interface IGroupColorFillLinkVM : INotifyPropertyChanged
    {
        GroupSourceType GroupSource { get; set; }
    }
}

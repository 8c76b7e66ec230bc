/*
 * Exposes which group source a group name text link reads from, with change notification.
 */
using System.ComponentModel;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.UI.ViewModels
{
    public interface IGroupNameTextLinkVM : INotifyPropertyChanged
    {
        GroupSourceType GroupSource { get; set; }
    }
}

/*
 * Exposes the two settings of a playlist-item text link, its item source and whether the
 * arrangement is shown, for two-way binding.
 */
using System.ComponentModel;
using System.Windows;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Timer;
using Pro.Common.Utility;
using Pro.Common.Time;
using Pro.Localization;

namespace ProPresenter.UI.ViewModels
{
    public interface IPlaylistItemTextLinkVM : INotifyPropertyChanged
    {
        PlaylistItemSource PlaylistItemSource { get; set; }
        bool ShowArrangement { get; set; }
    }
}

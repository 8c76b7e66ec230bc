/*
 * Exposes the settings of an RSS feed link for two-way binding: the content mode, the feed URL and
 * the delimiter placed between text items.
 */
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.Slide.Links;
using Pro.Common.Utility;
using Pro.Data;
using Pro.DO;
using Pro.Imaging;
using Pro.Localization;

namespace ProPresenter.UI.ViewModels
{
    public interface IRssFeedLinkVM : INotifyPropertyChanged
    {
        RssFeedContentMode ContentMode { get; set; }
        string Url { get; set; }
        string TextDelimiter { get; set; }
    }
}

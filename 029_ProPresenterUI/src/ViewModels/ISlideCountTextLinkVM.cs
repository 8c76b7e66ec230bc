/*
 * Exposes which slide count a slide-count text link shows, with change notification so views can
 * bind to it two-way.
 */
using System.ComponentModel;
using System.Windows;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.Messages;
using ProPresenter.DO.Slide.Links;
using Pro;
using Pro.Data;
using Pro.DO;
using Pro.Imaging;
using Pro.Localization;

namespace ProPresenter.UI.ViewModels
{
    public interface ISlideCountTextLinkVM : INotifyPropertyChanged
    {
        SlideCountType SlideCountType { get; set; }
    }
}

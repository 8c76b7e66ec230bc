/*
 * Declares the editor contract for a view model behind a text ticker popup. It offers bindable
 * fields for the popup's open state, content, URL, source type, RSS delimiter and content mode,
 * scroll speed and looping, plus accept, cancel and add commands. It extends
 * INotifyPropertyChanged so bound views refresh when these values change.
 */
using ProPresenter.DO.Slide.Links;
using Pro.Common.Time;
using System;
using System.ComponentModel;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels
{
    #region TextTickerVM Interface (Editor)
    /// <summary>
    /// Public API data exposed by TextTickerVM.
    /// </summary>
    public interface ITextTickerVM : INotifyPropertyChanged
    {
        /// <summary>
        /// Enable the user to select the ticker text.
        /// </summary>
        bool IsTickerPopupOpen { get; set; }
        bool TickerPopupLoopEnable { get; set; }
        string TickerPopupContent { get; set; }
        string TickerPopupUrl { get; set; }
        string TickerPopupRSSDelimiter { get; set; }
        TickerSourceType TickerPopupSourceType { get; set; }
        TickerRSSContentMode TickerPopupRSSContentMode { get; set; }
        TimeSlice TickerPopupScrollSpeed { get; set; }
        TimeSlice TickerPopupLoopDelay { get; set; }

        ICommand TickerPopupAcceptCommand { get; }
        ICommand TickerPopupCancelCommand { get; }
        ICommand AddTextTickerElementCommand { get; }

        /// <summary>
        /// Subscribers receive an ILinkedTextObject; the interface itself ties this event to no
        /// particular command.
        /// </summary>
        event Action<ILinkedTextObject> AddTextTickerElement;
    }
    #endregion
}

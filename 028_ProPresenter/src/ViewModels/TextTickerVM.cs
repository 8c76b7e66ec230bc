/*
 * Backs a popup for creating a ticker text element. The add command resets the source fields and
 * opens the popup. The accept command is enabled only while the current source validates; it
 * closes the popup, builds a TickerLinkedObject from the form values and raises
 * AddTextTickerElement with it. Cancel just closes the popup. Whether the content, URL or file
 * path is used depends on TickerPopupSourceType.
 */
using System;
using System.IO;
using System.Windows.Input;
using Pro.Common.Components;
using Pro.Common.Strings;
using Pro.Common.Time;
using Pro.DO.Storage;
using Pro.UI.Components;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.ViewModels
{
    public class TextTickerVM : LinkedNotifyPropertyChangedBase, UI.ViewModels.ITextTickerVM
    {
        private bool _isTickerPopupOpen;
        private TickerRSSContentMode _tickerPopupRSSContentMode;
        public bool IsTickerPopupOpen
        {
            get => _isTickerPopupOpen;
            set => SetValue(nameof(IsTickerPopupOpen), ref _isTickerPopupOpen, value);
        }

        public bool TickerPopupLoopEnable
        {
            get => _tickerPopupLoopEnable;
            set => SetValue(nameof(TickerPopupLoopEnable), ref _tickerPopupLoopEnable, value);
        }

        public string TickerPopupContent
        {
            get
            {
                if (!ValidateTickerSource()) TickerPopupUrl = string.Empty;

                return _tickerPopupContent;
            }
            set => SetValue(nameof(TickerPopupContent), ref _tickerPopupContent, value);
        }

        public string TickerPopupUrl
        {
            get => _tickerPopupUrl;
            set => SetValue(nameof(TickerPopupUrl), ref _tickerPopupUrl, value);
        }

        public string TickerPopupRSSDelimiter
        {
            get => _tickerPopupRSSDelimiter;
            set => SetValue(nameof(TickerPopupRSSDelimiter), ref _tickerPopupRSSDelimiter, value);
        }

        public TickerSourceType TickerPopupSourceType
        {
            get => _tickerPopupSourceType;
            set => SetValue(nameof(TickerPopupSourceType), ref _tickerPopupSourceType, value);
        }

        public TickerRSSContentMode TickerPopupRSSContentMode
        {
            get => _tickerPopupRSSContentMode;
            set => SetValue(nameof(TickerPopupRSSContentMode), ref _tickerPopupRSSContentMode, value);
        }

        public TimeSlice TickerPopupScrollSpeed
        {
            get => _tickerPopupScrollSpeed;
            set => SetValue(nameof(TickerPopupScrollSpeed), ref _tickerPopupScrollSpeed, value);
        }

        public TimeSlice TickerPopupLoopDelay
        {
            get => _tickerPopupLoopDelay;
            set => SetValue(nameof(TickerPopupLoopDelay), ref _tickerPopupLoopDelay, value);
        }

        /// <summary>
        /// CanExecute runs ValidateTickerSource, so Accept stays disabled until the chosen source
        /// type has usable input.
        /// </summary>
        public ICommand TickerPopupAcceptCommand => new RelayCommand(OnTickerPopupAcceptCommand, () => ValidateTickerSource());
        public ICommand TickerPopupCancelCommand => new RelayCommand(OnTickerPopupCancelCommand);
        public ICommand AddTextTickerElementCommand => new RelayCommand(OnAddTextTickerElementCommand);

        /// <summary>
        /// Subscribers receive the finished linked object; with no subscribers, accepting only
        /// closes the popup.
        /// </summary>
        public event Action<ILinkedTextObject> AddTextTickerElement;

        private void OnTickerPopupCancelCommand() => IsTickerPopupOpen = false;

        private void OnTickerPopupAcceptCommand()
        {
            IsTickerPopupOpen = false;
            TickerLinkedObject tickerLinkedObject = CreateTickerLinkedObject();
            AddTextTickerElement?.Invoke(tickerLinkedObject);
        }

        /// <summary>
        /// Scroll speed and loop delay are stored as seconds, so the 5 second defaults become 5.
        /// The delimiter is copied for every source type.
        /// </summary>
        private TickerLinkedObject CreateTickerLinkedObject() =>
            new TickerLinkedObject
            {
                ScrollSpeed = TickerPopupScrollSpeed.TotalSeconds,
                IsLoopEnabled = TickerPopupLoopEnable,
                LoopDelay = TickerPopupLoopDelay.TotalSeconds,
                Delimiter = TickerPopupRSSDelimiter,
                Source = SetTickerSource()
            };

        /// <summary>
        /// Builds a new source from the fields that the chosen type uses; any other enum value
        /// throws NotSupportedException.
        /// </summary>
        private ITextTickerSource SetTickerSource()
        {
            switch (TickerPopupSourceType)
            {
                case TickerSourceType.Text:
                    return new TextTickerSource { Text = TickerPopupContent };
                case TickerSourceType.RSS:
                    return new RSSTickerSource { RSSContentMode = TickerPopupRSSContentMode, Url = TickerPopupUrl };
                case TickerSourceType.File:
                    // The File case reuses the URL field as the path, cast to RelativePath.
                    return new FileTickerSource { SourceFile = (RelativePath)TickerPopupUrl };
                default:
                    throw new NotSupportedException("Unknown ticker source type");
            }
        }

        /// <summary>
        /// Reads the backing fields directly. Text needs non-empty content, RSS needs a string that
        /// passes IsValidWebUrl, and File needs a path that exists on disk when checked; any other
        /// type never validates.
        /// </summary>
        private bool ValidateTickerSource()
        {
            switch (TickerPopupSourceType)
            {
                case TickerSourceType.Text:
                    return !string.IsNullOrEmpty(_tickerPopupContent);
                case TickerSourceType.RSS:
                    return _tickerPopupUrl.IsValidWebUrl();
                case TickerSourceType.File:
                    return File.Exists(_tickerPopupUrl);
                default:
                    return false;
            }
        }

        private void OnAddTextTickerElementCommand()
        {
            SetupTickerPopup();
            IsTickerPopupOpen = true;
        }

        /// <summary>
        /// Only the source type, URL, content, RSS mode and delimiter are reset; the loop flag,
        /// scroll speed and loop delay keep their values from the previous popup.
        /// </summary>
        private void SetupTickerPopup()
        {
            TickerPopupSourceType = TickerSourceType.Text;
            TickerPopupUrl = string.Empty;
            TickerPopupContent = string.Empty;
            TickerPopupRSSContentMode = TickerRSSContentMode.TextOnly;
            TickerPopupRSSDelimiter = "•";
        }

        #region Members

        /// <summary>
        /// Initial form values: looping on, Text source, bullet delimiter, and 5 seconds for both
        /// scroll speed and loop delay.
        /// </summary>
        private bool _tickerPopupLoopEnable = true;
        private string _tickerPopupContent = string.Empty;
        private string _tickerPopupUrl = string.Empty;
        private string _tickerPopupRSSDelimiter = "•";
        private TickerSourceType _tickerPopupSourceType = TickerSourceType.Text;
        private TimeSlice _tickerPopupScrollSpeed = TimeSlice.FromSeconds(5);
        private TimeSlice _tickerPopupLoopDelay = TimeSlice.FromSeconds(5);
        #endregion
    }
}

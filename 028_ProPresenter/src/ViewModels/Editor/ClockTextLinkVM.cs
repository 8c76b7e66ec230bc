/*
 * Lets the editor set how the selected shapes show a clock. Values are read from the first
 * selected ClosedBezierPath's clock link and written to every selected ClosedBezierPath's text
 * link. The date, time and 24-hour setters each wrap the write in a commit on the first clock
 * object's undo stack and pass the property refresh to EndCommit as its action. Two commands
 * compare the first shape's clock data with the app's stored defaults: one passes the current
 * clock data to SaveClockData, and the other reapplies the defaults. Selection changes move
 * LinkObjectUpdated subscriptions to newly added shapes and refresh the bindings.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Editor;
using Pro.Localization;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Timer;
using ProPresenter.UI.ViewModels.Editor;

namespace ProPresenter.ViewModels.Editor
{
    public class ClockTextLinkVM : NotifyPropertyChangedBase, IClockTextLinkVM
    {
        #region Fields
        /// <summary>
        /// Supplies the default clock format values and receives saved clock data.
        /// </summary>
        private readonly IApp _app;
        private readonly ObservableCollection<ICanvasElement> _selectedElements;
        #endregion

        #region Bindable Properties
        private IEnumerable<TextLink> TextLinks => _selectedElements.OfType<ClosedBezierPath>().Select(e => e.TextLink);
        private ClockTextLinkedObject ClockTextLinkedObject => TextLinks.FirstOrDefault()?.LinkedObject as ClockTextLinkedObject;
        private UndoStack UndoStack => ClockTextLinkedObject?.UndoStack;

        public FormatLength DateFormat
        {
            get => ClockTextLinkedObject?.ClockData.DateFormatLength ?? default;
            set
            {
                UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.DateFormat));
                // The two settings not being changed are read from the first shape, so all
                // selected shapes end up with that shape's values for them.
                SetToClockTextLinkedObject(value, TimeFormat, Use24HourFormat);
                UndoStack?.EndCommit(action: NotifyPropertyChanges);
            }
        }

        public FormatLength TimeFormat
        {
            get => ClockTextLinkedObject?.ClockData.TimeFormatLength ?? default;
            set
            {
                UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.TimeFormat));
                SetToClockTextLinkedObject(DateFormat, value, Use24HourFormat);
                UndoStack?.EndCommit(action: NotifyPropertyChanges);
            }
        }

        public bool Use24HourFormat
        {
            get => ClockTextLinkedObject?.ClockData.Use24HourFormat ?? false;
            set
            {
                UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.Use24HourFormat));
                SetToClockTextLinkedObject(DateFormat, TimeFormat, value);
                UndoStack?.EndCommit(action: NotifyPropertyChanges);
            }
        }

        public string DisplayFormatText
        {
            get => ClockTextLinkedObject?.DisplayFormatText ?? string.Empty;
            set
            {
                // Only the first shape's clock object takes the text, outside any undo commit;
                // with no clock link the assignment is dropped.
                if (ClockTextLinkedObject is not null)
                {
                    ClockTextLinkedObject.DisplayFormatText = value;
                    OnPropertyChanged(nameof(DisplayFormatText));
                }
            }
        }

        public ClockTokenCollection ClockTokens => ClockTextLinkedObject?.Tokens;

        public ClockData ClockData => ClockTextLinkedObject?.ClockData;

        /// <summary>
        /// A new RelayCommand is built on every read. Both commands can run only while the first
        /// shape's clock data differs from the app defaults in at least one of the three settings.
        /// </summary>
        public ICommand SaveAsDefaultCommand => new RelayCommand(OnSaveAsDefaultCommand, () => !IsClockDataDefault(ClockTextLinkedObject?.ClockData));
        public ICommand ResetToDefaultCommand => new RelayCommand(OnResetToDefaultCommand, () => !IsClockDataDefault(ClockTextLinkedObject?.ClockData));
        #endregion

        public ClockTextLinkVM(ObservableCollection<ICanvasElement> selectedElements, IApp app)
        {
            _selectedElements = selectedElements;
            _app = app;
            _selectedElements.CollectionChanged += SelectedElements_CollectionChanged;
        }

        #region Private Methods
        /// <summary>
        /// Applies the app's default date length, time length and 24-hour mode to every selected
        /// shape.
        /// </summary>
        private void SetToClockTextLinkedObject() => SetToClockTextLinkedObject(_app.DefaultClockDateFormatLength, _app.DefaultClockTimeFormatLength, _app.DefaultClockUse24HourMode);
        private void SetToClockTextLinkedObject(FormatLength dateFormat, FormatLength timeFormat, bool use24HourFormat)
        {
            foreach (var link in TextLinks)
            {
                // A link with no object or a non-clock object gets a new ClockTextLinkedObject,
                // which replaces whatever it held; the cast below expects a Clock-typed object to
                // be a ClockTextLinkedObject.
                if (link.LinkedObject?.LinkedTextType == LinkedTextType.Clock)
                {
                    var clockData = (ClockTextLinkedObject)link.LinkedObject;
                    clockData.ClockData.DateFormatLength = dateFormat;
                    clockData.ClockData.TimeFormatLength = timeFormat;
                    clockData.ClockData.Use24HourFormat = use24HourFormat;
                }
                else
                {
                    var clockData = new ClockTextLinkedObject();
                    clockData.ClockData.DateFormatLength = dateFormat;
                    clockData.ClockData.TimeFormatLength = timeFormat;
                    clockData.ClockData.Use24HourFormat = use24HourFormat;
                    link.LinkedObject = clockData;
                }
            }
        }

        private void SelectedElements_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            e.OldItems?.OfType<ClosedBezierPath>().ForEach(i => i.TextLink.LinkObjectUpdated -= NotifyPropertyChanges);
            e.NewItems?.OfType<ClosedBezierPath>().ForEach(i => i.TextLink.LinkObjectUpdated += NotifyPropertyChanges);
            NotifyPropertyChanges();
        }

        private void NotifyPropertyChanges()
        {
            OnPropertyChanged(nameof(DateFormat));
            OnPropertyChanged(nameof(TimeFormat));
            OnPropertyChanged(nameof(Use24HourFormat));
            OnPropertyChanged(nameof(DisplayFormatText));
            OnPropertyChanged(nameof(ClockData));
            OnPropertyChanged(nameof(ClockTokens));
        }

        private void OnSaveAsDefaultCommand()
        {
            _app.SaveClockData(ClockData);
        }

        private void OnResetToDefaultCommand()
        {
            UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ResetToDefaultClockData));
            SetToClockTextLinkedObject();
            // Unlike the setters, no refresh action is passed here.
            UndoStack?.EndCommit(null, null, false);
        }

        private bool IsClockDataDefault(ClockData clockData)
        {
            // With no clock data, each lifted comparison of null with a value is false, so the
            // method reports false and both commands stay enabled.
            return clockData?.DateFormatLength == _app.DefaultClockDateFormatLength &&
                   clockData?.TimeFormatLength == _app.DefaultClockTimeFormatLength &&
                   clockData?.Use24HourFormat == _app.DefaultClockUse24HourMode;
        }
        #endregion
    }
}

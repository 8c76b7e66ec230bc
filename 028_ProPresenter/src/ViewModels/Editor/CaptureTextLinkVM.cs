/*
 * Exposes the capture-text settings of the selected shapes to the editor UI. Values are read from
 * the link of the first selected ClosedBezierPath, and changes are written to every selected
 * ClosedBezierPath's text link. Each setter opens a commit on the first capture object's undo
 * stack, rewrites the links, closes the commit and raises change notifications for all six
 * bindable properties. The selection's change handler moves LinkObjectUpdated subscriptions from
 * removed shapes to added ones, so edits made to a link elsewhere also refresh the bindings.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Editor;
using ProPresenter.DO;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Timer;
using ProPresenter.UI.ViewModels.Editor;

namespace ProPresenter.ViewModels.Editor
{
    public class CaptureTextLinkVM : NotifyPropertyChangedBase, ICaptureTextLinkVM
    {
        #region Fields
        /// <summary>
        /// The selection is shared with the caller; only ClosedBezierPath entries in it are read,
        /// and other canvas elements are ignored.
        /// </summary>
        private readonly ObservableCollection<ICanvasElement> _selectedElements;
        #endregion

        #region Bindable Properties
        private IEnumerable<ClosedBezierPath> SelectedElements => _selectedElements.OfType<ClosedBezierPath>();
        private IEnumerable<TextLink> TextLinks => SelectedElements.Select(e => e.TextLink);
        /// <summary>
        /// This is null when nothing qualifying is selected, or when the first shape's link holds
        /// no object or an object of another type; every getter then falls back to its default.
        /// </summary>
        private CaptureTextLinkedObject CaptureTextLinkedObject => TextLinks.FirstOrDefault()?.LinkedObject as CaptureTextLinkedObject;
        /// <summary>
        /// Undo is tied to the first shape's capture object, so each commit call is skipped while
        /// that shape has no capture link.
        /// </summary>
        private UndoStack UndoStack => CaptureTextLinkedObject?.UndoStack;

        public TimerFormatData TimerFormatData => CaptureTextLinkedObject?.TimerFormatData;

        public CaptureTextType CaptureTextType
        {
            // Without a capture link this returns the enum's default value rather than null.
            get => CaptureTextLinkedObject?.CaptureTextType ?? default;
            set
            {
                UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.Capture));
                // Every selected shape gets the new type: existing capture objects are changed in
                // place, and any other linked object is replaced by a fresh capture object.
                UpdateCaptureTextLinks(value);
                UndoStack?.EndCommit();
            }
        }

        public TimerFormatStyle SelectedHourFormat
        {
            get => TimerFormatData?.HourFormat ?? default;
            set
            {
                UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.TimeFormat));
                // All four components are rewritten together, and the three unchanged ones are
                // read from the first shape. For example, if shape A has hour style X and shape B
                // has style Y, setting the minute style leaves both with X.
                UpdateCaptureElapsedTimeFormat(value, SelectedMinuteFormat, SelectedSecondFormat, SelectedMillisecondFormat);
                UndoStack?.EndCommit();
            }
        }

        public TimerFormatStyle SelectedMinuteFormat
        {
            get => TimerFormatData?.MinuteFormat ?? default;
            set
            {
                UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.TimeFormat));
                UpdateCaptureElapsedTimeFormat(SelectedHourFormat, value, SelectedSecondFormat, SelectedMillisecondFormat);
                UndoStack?.EndCommit();
            }
        }

        public TimerFormatStyle SelectedSecondFormat
        {
            get => TimerFormatData?.SecondFormat ?? default;
            set
            {
                UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.TimeFormat));
                UpdateCaptureElapsedTimeFormat(SelectedHourFormat, SelectedMinuteFormat, value, SelectedMillisecondFormat);
                UndoStack?.EndCommit();
            }
        }

        public TimerFormatStyle SelectedMillisecondFormat
        {
            get => TimerFormatData?.MillisecondFormat ?? default;
            set
            {
                UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.TimeFormat));
                UpdateCaptureElapsedTimeFormat(SelectedHourFormat, SelectedMinuteFormat, SelectedSecondFormat, value);
                UndoStack?.EndCommit();
            }
        }
        #endregion

        public CaptureTextLinkVM(ObservableCollection<ICanvasElement> selectedElements)
        {
            _selectedElements = selectedElements;
            _selectedElements.CollectionChanged += (s, e) =>
            {
                // Removed shapes stop notifying this view model and added ones start; the final
                // call refreshes the bindings because the first selected shape, and so every value
                // read, may have changed.
                e.OldItems?.OfType<ClosedBezierPath>().ForEach(elem => elem.TextLink.LinkObjectUpdated -= NotifyPropertyChanges);
                e.NewItems?.OfType<ClosedBezierPath>().ForEach(elem => elem.TextLink.LinkObjectUpdated += NotifyPropertyChanges);
                NotifyPropertyChanges();
            };
        }

        #region Private Methods
        private void UpdateCaptureTextLinks(CaptureTextType value)
        {
            foreach (var link in TextLinks)
            {
                if (link.LinkedObject is CaptureTextLinkedObject capture)
                {
                    capture.CaptureTextType = value;
                }
                else
                {
                    link.LinkedObject = new CaptureTextLinkedObject
                    {
                        CaptureTextType = value
                    };
                }
            }
            // All six bound properties are refreshed, since a type change can also switch which
            // TimerFormatData the getters read.
            NotifyPropertyChanges();
        }

        private void NotifyPropertyChanges()
        {
            OnPropertyChanged(nameof(CaptureTextType));
            OnPropertyChanged(nameof(TimerFormatData));
            OnPropertyChanged(nameof(SelectedHourFormat));
            OnPropertyChanged(nameof(SelectedMinuteFormat));
            OnPropertyChanged(nameof(SelectedSecondFormat));
            OnPropertyChanged(nameof(SelectedMillisecondFormat));
        }

        private void UpdateCaptureElapsedTimeFormat(TimerFormatStyle hourFormat, TimerFormatStyle minuteFormat, TimerFormatStyle secondFormat, TimerFormatStyle millisecondFormat)
        {
            foreach (var link in TextLinks)
            {
                if (link.LinkedObject is CaptureTextLinkedObject capture)
                {
                    // The existing TimerFormatData instance is edited in place rather than
                    // replaced, so readers of the TimerFormatData property see the new styles.
                    var timerFormatData = capture.TimerFormatData;
                    timerFormatData.HourFormat = hourFormat;
                    timerFormatData.MinuteFormat = minuteFormat;
                    timerFormatData.SecondFormat = secondFormat;
                    timerFormatData.MillisecondFormat = millisecondFormat;
                }
                else if (CaptureTextLinkedObject != null)
                {
                    // A shape without a capture link gets a copy of the first shape's link, which
                    // already holds the new format; if the first shape has none the link is left as it is.
                    link.LinkedObject = CaptureTextLinkedObject.Clone();
                }
            }

            NotifyPropertyChanges();
        }
        #endregion
    }
}

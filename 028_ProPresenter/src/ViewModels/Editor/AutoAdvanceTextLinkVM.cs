/*
 * Exposes auto-advance settings for the selected canvas elements and writes edits back to their
 * text links. Only ClosedBezierPath elements count, and every getter reads the first such
 * element's link, so a mixed selection shows the first link's values. Each setter opens an undo
 * commit, applies the value to every selected link, then closes the commit. Collection changes
 * move the LinkObjectUpdated subscription from removed elements to added ones, then raise change
 * notices for all bound properties.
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

namespace ProPresenter.ViewModels.Editor;

public class AutoAdvanceTextLinkVM : NotifyPropertyChangedBase, IAutoAdvanceTextLinkVM
{
    /// <summary>
    /// Owned by the caller; this class only listens to it and reads it, never adds or removes
    /// elements.
    /// </summary>
    private readonly ObservableCollection<ICanvasElement> _selectedElements;

    private IEnumerable<ClosedBezierPath> SelectedElements => _selectedElements.OfType<ClosedBezierPath>();

    /// <summary>
    /// Enumerated lazily on each use, so it always reflects the current selection in the same
    /// order, which keeps FirstOrDefault and the update loops agreeing on which link is first.
    /// </summary>
    private IEnumerable<TextLink> TextLinks => SelectedElements.Select((ClosedBezierPath e) => e.TextLink);

    /// <summary>
    /// Null when nothing suitable is selected or the first link is not auto-advance; the getters
    /// then fall back to Presentation and None.
    /// </summary>
    private AutoAdvanceLinkedObject AutoAdvanceLinkedObject => TextLinks.FirstOrDefault()?.LinkedObject as AutoAdvanceLinkedObject;

    /// <summary>
    /// Null when there is no auto-advance object on the first link; the null-conditional calls then
    /// skip the commit.
    /// </summary>
    private UndoStack UndoStack => AutoAdvanceLinkedObject?.UndoStack;

    public SourceType AutoAdvanceSource
    {
        get
        {
            return AutoAdvanceLinkedObject?.AutoAdvanceSource ?? SourceType.Presentation;
        }
        set
        {
            UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.AutoAdvanceSource));
            UpdateAutoAdvanceLinks(value);
            UndoStack?.EndCommit(null);
        }
    }

    public TimerFormatData TimerFormatData => AutoAdvanceLinkedObject?.TimerFormatData;

    public TimerFormatStyle SelectedHourFormat
    {
        get
        {
            return TimerFormatData?.HourFormat ?? TimerFormatStyle.None;
        }
        set
        {
            UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.AutoAdvanceTimerFormatData));
            // The other three components are read back from the first link, so only the hour
            // changes there; each other auto-advance link then gets all four of the first link's
            // values, not just the new hour.
            UpdateAutoAdvanceTimerFormat(value, SelectedMinuteFormat, SelectedSecondFormat, SelectedMillisecondFormat);
            UndoStack?.EndCommit(null);
        }
    }

    public TimerFormatStyle SelectedMinuteFormat
    {
        get
        {
            return TimerFormatData?.MinuteFormat ?? TimerFormatStyle.None;
        }
        set
        {
            UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.AutoAdvanceTimerFormatData));
            UpdateAutoAdvanceTimerFormat(SelectedHourFormat, value, SelectedSecondFormat, SelectedMillisecondFormat);
            UndoStack?.EndCommit(null);
        }
    }

    public TimerFormatStyle SelectedSecondFormat
    {
        get
        {
            return TimerFormatData?.SecondFormat ?? TimerFormatStyle.None;
        }
        set
        {
            UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.AutoAdvanceTimerFormatData));
            UpdateAutoAdvanceTimerFormat(SelectedHourFormat, SelectedMinuteFormat, value, SelectedMillisecondFormat);
            UndoStack?.EndCommit(null);
        }
    }

    public TimerFormatStyle SelectedMillisecondFormat
    {
        get
        {
            return TimerFormatData?.MillisecondFormat ?? TimerFormatStyle.None;
        }
        set
        {
            UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.AutoAdvanceTimerFormatData));
            UpdateAutoAdvanceTimerFormat(SelectedHourFormat, SelectedMinuteFormat, SelectedSecondFormat, value);
            UndoStack?.EndCommit(null);
        }
    }

    public AutoAdvanceTextLinkVM(ObservableCollection<ICanvasElement> selectedElements)
    {
        _selectedElements = selectedElements;
        // Elements present before this handler is attached get no LinkObjectUpdated subscription
        // from it.
        _selectedElements.CollectionChanged += delegate (object _, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                e.OldItems.OfType<ClosedBezierPath>().ForEach(delegate (ClosedBezierPath elem)
                {
                    elem.TextLink.LinkObjectUpdated -= NotifyPropertyChanges;
                });
            }
            if (e.NewItems != null)
            {
                e.NewItems.OfType<ClosedBezierPath>().ForEach(delegate (ClosedBezierPath elem)
                {
                    elem.TextLink.LinkObjectUpdated += NotifyPropertyChanges;
                });
            }
            // Runs even when no ClosedBezierPath was added or removed, because any change can
            // alter which element is first.
            NotifyPropertyChanges();
        };
    }

    /// <summary>
    /// Raises all six properties together because each one is derived from the same first link.
    /// </summary>
    private void NotifyPropertyChanges()
    {
        OnPropertyChanged("AutoAdvanceSource");
        OnPropertyChanged("TimerFormatData");
        OnPropertyChanged("SelectedHourFormat");
        OnPropertyChanged("SelectedMinuteFormat");
        OnPropertyChanged("SelectedSecondFormat");
        OnPropertyChanged("SelectedMillisecondFormat");
    }

    private void UpdateAutoAdvanceLinks(SourceType value)
    {
        foreach (TextLink textLink in TextLinks)
        {
            if (textLink.LinkedObject is AutoAdvanceLinkedObject autoAdvanceLinkedObject)
            {
                autoAdvanceLinkedObject.AutoAdvanceSource = value;
            }
            else
            {
                // Turns a link of another kind into an auto-advance link, so every selected link
                // shares the chosen source afterwards.
                textLink.LinkedObject = new AutoAdvanceLinkedObject
                {
                    AutoAdvanceSource = value
                };
            }
        }
        NotifyPropertyChanges();
    }

    private void UpdateAutoAdvanceTimerFormat(TimerFormatStyle hourFormat, TimerFormatStyle minuteFormat, TimerFormatStyle secondFormat, TimerFormatStyle millisecondFormat)
    {
        foreach (TextLink textLink in TextLinks)
        {
            // The first link is visited first, so when it is auto-advance its data is updated
            // before any later link is cloned from it, and those clones carry the new formats.
            if (textLink.LinkedObject is AutoAdvanceLinkedObject autoAdvanceLinkedObject)
            {
                // Edited in place; this assumes an existing auto-advance object always has a
                // non-null TimerFormatData.
                TimerFormatData timerFormatData = autoAdvanceLinkedObject.TimerFormatData;
                timerFormatData.HourFormat = hourFormat;
                timerFormatData.MinuteFormat = minuteFormat;
                timerFormatData.SecondFormat = secondFormat;
                timerFormatData.MillisecondFormat = millisecondFormat;
            }
            else if (AutoAdvanceLinkedObject != null)
            {
                // A link without auto-advance gets a clone of the first link's object; if the
                // first link has none, the link is left as it is.
                textLink.LinkedObject = AutoAdvanceLinkedObject?.Clone();
            }
        }
        NotifyPropertyChanges();
    }
}

/*
 * Exposes the playback-marker settings of the selected shapes' text links as bindable editor
 * properties. Reads come from the first selected ClosedBezierPath's linked object and fall back to
 * fixed defaults when that object is absent or of another kind. Writes go to every selected shape,
 * and a shape whose link holds another kind of object gets a new marker object in its place. Each
 * write is bracketed by one commit on the first marker object's undo stack, and notifications are
 * raised after writes, on selection changes and on link updates.
 */
using System.Collections.ObjectModel;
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

public class PlaybackMarkerTextLinkVM : NotifyPropertyChangedBase, IPlaybackMarkerLinkVM
{
    /// <summary>
    /// The caller owns this collection; the view model only reads it and listens to its changes, so
    /// edits made elsewhere show up here.
    /// </summary>
    private readonly ObservableCollection<ICanvasElement> _selectedElements;

    /// <summary>
    /// Only ClosedBezierPath elements carry a TextLink here, so any other selected element is
    /// ignored by both reads and writes.
    /// </summary>
    private IEnumerable<ClosedBezierPath> SelectedElements => _selectedElements.OfType<ClosedBezierPath>();
    private IEnumerable<TextLink> TextLinks => SelectedElements.Select(e => e.TextLink);

    /// <summary>
    /// Every getter shows only the first selected shape's settings, even when other shapes differ.
    /// This is null when nothing is selected or the first link holds another kind of object.
    /// </summary>
    private PlaybackMarkerTextLinkedObject? LinkedObject => TextLinks.FirstOrDefault()?.LinkedObject as PlaybackMarkerTextLinkedObject;
    /// <summary>
    /// This is evaluated at the start of each write. If the first link is not yet a marker object,
    /// it is null and the write runs without an undo commit.
    /// </summary>
    private UndoStack? UndoStack => LinkedObject?.UndoStack;

    public PlaybackMarkerIdentifierDestination PlaybackMarkerIdentifierDestination
    {
        // Defaults shown when no marker object exists: Presentation destination, Next type, empty
        // name, Name text type and no marker colour.
        get => LinkedObject?.MarkerIdentifier.Destination ?? PlaybackMarkerIdentifierDestination.Presentation;
        set => OnPlaybackMarkerIdentifierDestinationChanged(value);
    }

    public PlaybackMarkerIdentifierType PlaybackMarkerIdentifierType
    {
        get => LinkedObject?.MarkerIdentifier.Type ?? PlaybackMarkerIdentifierType.Next;
        set => OnPlaybackMarkerIdentifierTypeChanged(value);
    }

    public string PlaybackMarkerIdentifierName
    {
        get => LinkedObject?.MarkerIdentifier.Name ?? "";
        set => OnPlaybackMarkerIdentifierNameChanged(value);
    }

    public PlaybackMarkerTextType PlaybackMarkerTextType
    {
        get => LinkedObject?.TextType ?? PlaybackMarkerTextType.Name;
        set => OnPlaybackMarkerTextTypeChanged(value);
    }

    public TimerFormatData PlaybackMarkerTimerFormat
    {
        // The default format has hours and milliseconds as None and minutes and seconds as Long.
        get => LinkedObject?.TimerFormat ?? new TimerFormatData(TimerFormatStyle.None, TimerFormatStyle.Long, TimerFormatStyle.Long, TimerFormatStyle.None);
        set => OnPlaybackMarkerTimerFormatChanged(value);
    }

    public bool PlaybackMarkerUsesMarkerColor
    {
        get => LinkedObject?.UsesMarkerColor ?? false;
        set => OnPlaybackMarkerUsesMarkerColorChanged(value);
    }

    public TimerFormatStyle HourFormat
    {
        get => PlaybackMarkerTimerFormat.HourFormat;
        // Each component setter rebuilds the whole format from the current getters with one part
        // replaced. With the default format, setting HourFormat to Long gives (Long, Long, Long,
        // None), and that full value is written to every selected shape.
        set => OnPlaybackMarkerTimerFormatChanged(new TimerFormatData(value, PlaybackMarkerTimerFormat.MinuteFormat,
            PlaybackMarkerTimerFormat.SecondFormat, PlaybackMarkerTimerFormat.MillisecondFormat));
    }

    public TimerFormatStyle MinuteFormat
    {
        get => PlaybackMarkerTimerFormat.MinuteFormat;
        set => OnPlaybackMarkerTimerFormatChanged(new TimerFormatData(PlaybackMarkerTimerFormat.HourFormat, value,
            PlaybackMarkerTimerFormat.SecondFormat, PlaybackMarkerTimerFormat.MillisecondFormat));
    }

    public TimerFormatStyle SecondFormat
    {
        get => PlaybackMarkerTimerFormat.SecondFormat;
        set => OnPlaybackMarkerTimerFormatChanged(new TimerFormatData(PlaybackMarkerTimerFormat.HourFormat,
            PlaybackMarkerTimerFormat.MinuteFormat, value, PlaybackMarkerTimerFormat.MillisecondFormat));
    }

    public TimerFormatStyle MillisecondFormat
    {
        get => PlaybackMarkerTimerFormat.MillisecondFormat;
        set => OnPlaybackMarkerTimerFormatChanged(new TimerFormatData(PlaybackMarkerTimerFormat.HourFormat, PlaybackMarkerTimerFormat.MinuteFormat, PlaybackMarkerTimerFormat.SecondFormat, value));
    }

    public PlaybackMarkerTextLinkVM(ObservableCollection<ICanvasElement> selectedElements)
    {
        _selectedElements = selectedElements;
        // Listeners on each shape's link are moved as shapes enter or leave the selection, so only
        // selected shapes can trigger a refresh.
        _selectedElements.CollectionChanged += (s, e) =>
        {
            e.OldItems?.OfType<ClosedBezierPath>().ForEach(elem => elem.TextLink.LinkObjectUpdated -= NotifyPropertyChanges);
            e.NewItems?.OfType<ClosedBezierPath>().ForEach(elem => elem.TextLink.LinkObjectUpdated += NotifyPropertyChanges);

            // Any selection change can change which shape is first, so every property is
            // refreshed.
            NotifyPropertyChanges();
        };
    }

    /// <summary>
    /// Raises every bindable property, including the four format components, which derive from
    /// PlaybackMarkerTimerFormat.
    /// </summary>
    private void NotifyPropertyChanges()
    {
        OnPropertyChanged(nameof(PlaybackMarkerIdentifierDestination));
        OnPropertyChanged(nameof(PlaybackMarkerIdentifierType));
        OnPropertyChanged(nameof(PlaybackMarkerIdentifierName));
        OnPropertyChanged(nameof(PlaybackMarkerTextType));
        OnPropertyChanged(nameof(PlaybackMarkerTimerFormat));
        OnPropertyChanged(nameof(HourFormat));
        OnPropertyChanged(nameof(MinuteFormat));
        OnPropertyChanged(nameof(SecondFormat));
        OnPropertyChanged(nameof(MillisecondFormat));
        OnPropertyChanged(nameof(PlaybackMarkerUsesMarkerColor));
    }

    private void OnPlaybackMarkerIdentifierDestinationChanged(PlaybackMarkerIdentifierDestination value)
    {
        // An existing marker keeps its type and name. A link with no marker object gets type Next
        // and an empty name.
        OnPlaybackMarkerIdentifierChanged(m => new PlaybackMarkerIdentifier(value, m.Type, m.Name), new PlaybackMarkerIdentifier(value, PlaybackMarkerIdentifierType.Next, ""));

        OnPropertyChanged(nameof(PlaybackMarkerIdentifierDestination));
    }

    private void OnPlaybackMarkerIdentifierTypeChanged(PlaybackMarkerIdentifierType value)
    {
        // An existing marker keeps its destination and name. A new marker object starts at the
        // Presentation destination.
        OnPlaybackMarkerIdentifierChanged(m => new PlaybackMarkerIdentifier(m.Destination, value, m.Name), new PlaybackMarkerIdentifier(PlaybackMarkerIdentifierDestination.Presentation, value, ""));

        OnPropertyChanged(nameof(PlaybackMarkerIdentifierType));
    }

    private void OnPlaybackMarkerIdentifierNameChanged(string value)
    {
        // Setting a name also forces the type to Name. For example, (Presentation, Next, "")
        // becomes (Presentation, Name, "Intro").
        OnPlaybackMarkerIdentifierChanged(m => new PlaybackMarkerIdentifier(m.Destination, PlaybackMarkerIdentifierType.Name, value), new PlaybackMarkerIdentifier(PlaybackMarkerIdentifierDestination.Presentation, PlaybackMarkerIdentifierType.Name, value));

        OnPropertyChanged(nameof(PlaybackMarkerIdentifierName));
    }

    /// <summary>
    /// Shared by the three identifier setters. changeFunc rewrites an existing identifier, and
    /// newValue is used where the link's object must be replaced. The caller raises the property
    /// notification.
    /// </summary>
    private void OnPlaybackMarkerIdentifierChanged(Func<PlaybackMarkerIdentifier, PlaybackMarkerIdentifier> changeFunc,
        PlaybackMarkerIdentifier newValue)
    {
        // Begin and End bracket the whole loop, so the change across all shapes is one undo
        // action.
        UndoStack?.BeginCommit(UndoActionTypes.PlaybackMarkerIdentifier.ToAction());
        foreach (var textLink in TextLinks)
        {
            if (textLink.LinkedObject is PlaybackMarkerTextLinkedObject markerLinkedObject)
            {
                markerLinkedObject.MarkerIdentifier = changeFunc(markerLinkedObject.MarkerIdentifier);
            }
            else
            {
                // Replacing LinkedObject discards whatever other link object the shape held.
                textLink.LinkedObject = new PlaybackMarkerTextLinkedObject { MarkerIdentifier = newValue };
            }
        }

        UndoStack?.EndCommit(null, null, true);
    }

    private void OnPlaybackMarkerTextTypeChanged(PlaybackMarkerTextType value)
    {
        UndoStack?.BeginCommit(UndoActionTypes.PlaybackMarkerTextType.ToAction());
        foreach (var textLink in TextLinks)
        {
            if (textLink.LinkedObject is PlaybackMarkerTextLinkedObject markerLinkedObject)
            {
                markerLinkedObject.TextType = value;
            }
            else
            {
                textLink.LinkedObject = new PlaybackMarkerTextLinkedObject { TextType = value };
            }
        }

        UndoStack?.EndCommit(null, null, true);

        // Raised only after the commit ends, so bindings read the finished values.
        OnPropertyChanged(nameof(PlaybackMarkerTextType));
    }

    private void OnPlaybackMarkerTimerFormatChanged(TimerFormatData value)
    {
        UndoStack?.BeginCommit(UndoActionTypes.PlaybackMarkerTimerFormat.ToAction());
        foreach (var textLink in TextLinks)
        {
            if (textLink.LinkedObject is PlaybackMarkerTextLinkedObject markerLinkedObject)
            {
                markerLinkedObject.TimerFormat = value;
            }
            else
            {
                textLink.LinkedObject = new PlaybackMarkerTextLinkedObject { TimerFormat = value };
            }
        }

        UndoStack?.EndCommit(null, null, true);

        // The component properties derive from this format, so all of them are raised together.
        OnPropertyChanged(nameof(PlaybackMarkerTimerFormat));
        OnPropertyChanged(nameof(HourFormat));
        OnPropertyChanged(nameof(MinuteFormat));
        OnPropertyChanged(nameof(SecondFormat));
        OnPropertyChanged(nameof(MillisecondFormat));
    }

    private void OnPlaybackMarkerUsesMarkerColorChanged(bool value)
    {
        // Follows the same pattern as the other setters: one commit across all selected shapes,
        // with a new marker object created where none exists.
        UndoStack?.BeginCommit(UndoActionTypes.PlaybackMarkerTextUsesColor.ToAction());
        foreach (var textLink in TextLinks)
        {
            if (textLink.LinkedObject is PlaybackMarkerTextLinkedObject markerLinkedObject)
            {
                markerLinkedObject.UsesMarkerColor = value;
            }
            else
            {
                textLink.LinkedObject = new PlaybackMarkerTextLinkedObject { UsesMarkerColor = value };
            }
        }

        UndoStack?.EndCommit(null, null, true);

        OnPropertyChanged(nameof(PlaybackMarkerUsesMarkerColor));
    }
}

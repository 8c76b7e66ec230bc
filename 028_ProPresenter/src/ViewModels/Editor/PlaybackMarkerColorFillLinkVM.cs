/*
 * Shows and edits the playback marker identifier linked to the fill of every selected
 * ClosedBezierPath. The getters read only the first selected path's
 * PlaybackMarkerColorLinkedObject and fall back to defaults when there is none. The setters write
 * to all selected paths inside one undo commit, so a single undo reverts the whole change. Paths
 * whose fill has no marker object are given a new one. The view model listens to selection changes
 * and to each added path's LinkObjectUpdated event to raise change notifications for the three
 * identifier properties.
 */
using System.Collections;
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

public class PlaybackMarkerColorFillLinkVM : NotifyPropertyChangedBase, IPlaybackMarkerLinkVM
{
    /// <summary>
    /// This is the editor's own selection collection, held by reference. Its CollectionChanged
    /// event drives the subscriptions made in the constructor.
    /// </summary>
    private readonly ObservableCollection<ICanvasElement> _selectedElements;

    private IEnumerable<ClosedBezierPath> SelectedElements => _selectedElements.OfType<ClosedBezierPath>();
    private IEnumerable<FillLink> FillLinks => SelectedElements.Select(e => e.FillLink);
    private PlaybackMarkerColorLinkedObject? LinkedObject => FillLinks.FirstOrDefault()?.LinkedObject as PlaybackMarkerColorLinkedObject;
    /// <summary>
    /// The undo stack is taken from the first selected path's marker object. If that path has none,
    /// UndoStack is null and the edits run without a commit.
    /// </summary>
    private UndoStack? UndoStack => LinkedObject?.UndoStack;

    public PlaybackMarkerIdentifierDestination PlaybackMarkerIdentifierDestination
    {
        // With no linked object the getters show Presentation, Next and an empty name, which are
        // the same defaults new links get.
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
        get => LinkedObject?.MarkerIdentifier.Name ?? string.Empty;
        set => OnPlaybackMarkerIdentifierNameChanged(value);
    }

    public PlaybackMarkerTextType PlaybackMarkerTextType
    {
        // This property and the two below report fixed values and ignore assignments.
        get => PlaybackMarkerTextType.Name;
        set
        {
        }
    }

    public TimerFormatData PlaybackMarkerTimerFormat
    {
        get => new TimerFormatData();
        set
        {
        }
    }

    public bool PlaybackMarkerUsesMarkerColor
    {
        get => false;
        set
        {
        }
    }

    public PlaybackMarkerColorFillLinkVM(ObservableCollection<ICanvasElement> selectedElements)
    {
        _selectedElements = selectedElements;
        _selectedElements.CollectionChanged += (s, e) =>
        {
            // Handlers are removed from departing paths, so deselected elements stop raising
            // notifications here.
            e.OldItems?.OfType<ClosedBezierPath>().ForEach(elem => elem.FillLink.LinkObjectUpdated -= NotifyPropertyChanges);
            e.NewItems?.OfType<ClosedBezierPath>().ForEach(elem => elem.FillLink.LinkObjectUpdated += NotifyPropertyChanges);
            // This runs on every collection change, including clears and reorders, because the
            // first selected path may now differ.
            NotifyPropertyChanges();
        };
    }

    private void NotifyPropertyChanges()
    {
        OnPropertyChanged(nameof(PlaybackMarkerIdentifierDestination));
        OnPropertyChanged(nameof(PlaybackMarkerIdentifierType));
        OnPropertyChanged(nameof(PlaybackMarkerIdentifierName));
    }

    private void OnPlaybackMarkerIdentifierDestinationChanged(PlaybackMarkerIdentifierDestination value)
    {
        // The first function keeps an existing marker's type and name. For example, a marker of
        // (Presentation, Name, "Intro") set to destination D becomes (D, Name, "Intro"). The
        // second value is used for a path with no marker object, which would get (D, Next, "").
        OnPlaybackMarkerIdentifierChanged(m => new PlaybackMarkerIdentifier(value, m.Type, m.Name),
            new PlaybackMarkerIdentifier(value, PlaybackMarkerIdentifierType.Next, string.Empty));
        OnPropertyChanged(nameof(PlaybackMarkerIdentifierDestination));
    }

    private void OnPlaybackMarkerIdentifierTypeChanged(PlaybackMarkerIdentifierType value)
    {
        OnPlaybackMarkerIdentifierChanged(m => new PlaybackMarkerIdentifier(m.Destination, value, m.Name),
            new PlaybackMarkerIdentifier(PlaybackMarkerIdentifierDestination.Presentation, value, string.Empty));
        OnPropertyChanged(nameof(PlaybackMarkerIdentifierType));
    }

    private void OnPlaybackMarkerIdentifierNameChanged(string value)
    {
        // Setting a name always switches the type to Name. The name would have no effect under any
        // other type.
        OnPlaybackMarkerIdentifierChanged(m => new PlaybackMarkerIdentifier(m.Destination, PlaybackMarkerIdentifierType.Name, value),
            new PlaybackMarkerIdentifier(PlaybackMarkerIdentifierDestination.Presentation, PlaybackMarkerIdentifierType.Name, value));
        OnPropertyChanged(nameof(PlaybackMarkerIdentifierName));
    }

    private void OnPlaybackMarkerIdentifierChanged(Func<PlaybackMarkerIdentifier, PlaybackMarkerIdentifier> changeFunc, PlaybackMarkerIdentifier newValue)
    {
        // BeginCommit and EndCommit bracket the loop so that every path's update becomes one undo
        // action.
        UndoStack?.BeginCommit(UndoActionTypes.SetAllProperties.ToAction());

        foreach (var fillLink in FillLinks)
        {
            if (fillLink.LinkedObject is PlaybackMarkerColorLinkedObject playbackMarkerColorLinkedObject)
            {
                playbackMarkerColorLinkedObject.MarkerIdentifier = changeFunc(playbackMarkerColorLinkedObject.MarkerIdentifier);
            }
            else
            {
                // A fill with no linked object, or with a different kind of linked object, is
                // replaced by a fresh marker object built from newValue.
                fillLink.LinkedObject = new PlaybackMarkerColorLinkedObject(newValue);
            }
        }

        UndoStack?.EndCommit();
    }
}

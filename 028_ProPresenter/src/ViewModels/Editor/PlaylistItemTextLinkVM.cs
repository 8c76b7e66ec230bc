/*
 * Exposes the playlist-item settings of the selected shapes' text links as two bindable
 * properties. Reads come from the first selected ClosedBezierPath's PlaylistItemLinkedObject, with
 * defaults used when it is missing. Writes set both settings on every selected shape inside one
 * undo commit, taken from the first object's stack when it exists. Selection changes and link
 * updates refresh both properties.
 */
using System.Collections.ObjectModel;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Editor;
using ProPresenter.DO;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;
using ProPresenter.UI.ViewModels.Editor;

namespace ProPresenter.ViewModels.Editor;

public class PlaylistItemTextLinkVM : NotifyPropertyChangedBase, IPlaylistItemTextLinkVM
{
    private readonly ObservableCollection<ICanvasElement> _selectedElements;

    private IEnumerable<ClosedBezierPath> SelectedElements => _selectedElements.OfType<ClosedBezierPath>();
    private IEnumerable<TextLink> TextLinks => SelectedElements.Select(e => e.TextLink);

    /// <summary>
    /// Null when nothing is selected or the first link holds another kind of object, and then the
    /// defaults Current and false are shown.
    /// </summary>
    private PlaylistItemLinkedObject? PlaylistItemLinkedObject => TextLinks.FirstOrDefault()?.LinkedObject as PlaylistItemLinkedObject;
    private UndoStack? UndoStack => PlaylistItemLinkedObject?.UndoStack;

    public PlaylistItemSource PlaylistItemSource
    {
        get => PlaylistItemLinkedObject?.PlaylistItemSource ?? PlaylistItemSource.Current;
        set
        {
            UndoStack?.BeginCommit(UndoActionTypes.PlaylistItem.ToAction());
            // The current ShowArrangement is passed along, so every selected link also receives
            // the first shape's arrangement setting.
            UpdatePlaylistItemLinks(value, ShowArrangement);
            UndoStack?.EndCommit(null, null, true);
        }
    }

    public bool ShowArrangement
    {
        get => PlaylistItemLinkedObject?.ShowArrangement ?? false;
        set
        {
            UndoStack?.BeginCommit(UndoActionTypes.ShowArrangement.ToAction());
            // Likewise, the first shape's source is written to every selected link along with the
            // new arrangement value.
            UpdatePlaylistItemLinks(PlaylistItemSource, value);
            UndoStack?.EndCommit(null, null, true);
        }
    }

    public PlaylistItemTextLinkVM(ObservableCollection<ICanvasElement> selectedElements)
    {
        _selectedElements = selectedElements;
        // Listeners are moved as shapes enter or leave the selection, and both properties are
        // refreshed because the first shape may have changed.
        _selectedElements.CollectionChanged += (s, e) =>
        {
            e.OldItems?.OfType<ClosedBezierPath>().ForEach(elem => elem.TextLink.LinkObjectUpdated -= NotifyPropertyChanges);
            e.NewItems?.OfType<ClosedBezierPath>().ForEach(elem => elem.TextLink.LinkObjectUpdated += NotifyPropertyChanges);

            NotifyPropertyChanges();
        };
    }

    private void NotifyPropertyChanges()
    {
        OnPropertyChanged(nameof(PlaylistItemSource));
        OnPropertyChanged(nameof(ShowArrangement));
    }

    /// <summary>
    /// Writes both fields together and replaces any non-playlist link object with a new one. It
    /// notifies before the caller ends the undo commit.
    /// </summary>
    private void UpdatePlaylistItemLinks(PlaylistItemSource source, bool showArrangement)
    {
        foreach (var textLink in TextLinks)
        {
            if (textLink.LinkedObject is PlaylistItemLinkedObject playlistItemLinkedObject)
            {
                playlistItemLinkedObject.PlaylistItemSource = source;
                playlistItemLinkedObject.ShowArrangement = showArrangement;
            }
            else
            {
                textLink.LinkedObject = new PlaylistItemLinkedObject { PlaylistItemSource = source, ShowArrangement = showArrangement };
            }
        }
        NotifyPropertyChanges();
    }
}

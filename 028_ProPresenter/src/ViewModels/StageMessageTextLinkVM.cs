/*
 * Shows the flash settings of stage-message text links on the selected canvas elements, so that
 * several selected shapes can be edited as one. Reads come from the first selected closed Bezier
 * path's linked object. Writes go through UpdateStageMessageTextLinks and are wrapped in one
 * commit on that object's undo stack. The selection handler subscribes to the link-updated event
 * of each path added later, so change notifications follow both selection changes and edits made
 * elsewhere.
 */
using System.Collections.ObjectModel;
using System.Windows.Media;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;
using ProPresenter.UI.ViewModels;
using ProPresenter.DO;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Editor;

namespace ProPresenter.ViewModels;

public class StageMessageTextLinkVM : NotifyPropertyChangedBase, IStageMessageTextLinkVM
{
    private readonly ObservableCollection<ICanvasElement> _selectedElements;

    private IEnumerable<ClosedBezierPath> SelectedElements => _selectedElements.OfType<ClosedBezierPath>();
    private IEnumerable<TextLink?> TextLinks => SelectedElements.Select(e => e.TextLink);

    /// <summary>
    /// Only the first link is consulted; if it is missing or is not a stage-message link, the
    /// getters fall back to false and green and no undo commit is made.
    /// </summary>
    private StageMessageLinkedObject? StageMessageLinkedObject => TextLinks.FirstOrDefault()?.LinkedObject as StageMessageLinkedObject;
    private UndoStack? UndoStack => StageMessageLinkedObject?.UndoStack;

    public bool ShouldFlash
    {
        get => StageMessageLinkedObject?.ShouldFlash ?? false;
        set
        {
            // Each setter passes the other property's current value through, so both settings stay
            // the same on every selected link, and the begin/end pair groups those writes into one
            // undo step.
            UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.StageMessageShouldFlash));
            UpdateStageMessageTextLinks(value, FlashColor);
            UndoStack?.EndCommit(null, null, true);
        }
    }

    public Color FlashColor
    {
        get => StageMessageLinkedObject?.FlashColor ?? Colors.Green;
        set
        {
            UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.StageMessageFlashColor));
            UpdateStageMessageTextLinks(ShouldFlash, value);
            UndoStack?.EndCommit(null, null, false);
        }
    }

    public StageMessageTextLinkVM(ObservableCollection<ICanvasElement> selectedElements)
    {
        _selectedElements = selectedElements;

        // Paths already in the collection when the constructor runs are not subscribed here; only
        // those arriving through later changes are.
        _selectedElements.CollectionChanged += (s, e) =>
        {
            //Unsubscribe from removed and subscribe to newly added ClosedBezierPaths
            e.OldItems?.OfType<ClosedBezierPath>().ForEach(elem =>
            {
                elem.TextLink.LinkObjectUpdated -= NotifyPropertyChanges;
            });
            e.NewItems?.OfType<ClosedBezierPath>().ForEach(elem =>
            {
                elem.TextLink.LinkObjectUpdated += NotifyPropertyChanges;
            });

            NotifyPropertyChanges();
        };
    }

    private void NotifyPropertyChanges()
    {
        OnPropertyChanged(nameof(ShouldFlash));
        OnPropertyChanged(nameof(FlashColor));
    }

    /*Each selected text link gets its own StageMessageLinkedObject instance.
     *This method ensures that they remain identically configured
     */
    private void UpdateStageMessageTextLinks(bool shouldFlash, Color flashColor)
    {
        foreach (var link in TextLinks)
        {
            // Links that already carry a stage-message object are updated in place and keep that
            // instance.
            if (link?.LinkedObject?.LinkedTextType is LinkedTextType.StageMessage)
            {
                var stageMessageLink = (StageMessageLinkedObject)link.LinkedObject!;

                stageMessageLink.ShouldFlash = shouldFlash;
                stageMessageLink.FlashColor = flashColor;
            }
            else
            {
                // Any other linked object, including none, is replaced by a fresh stage-message
                // object; a path whose TextLink is null would throw here.
                link!.LinkedObject = new StageMessageLinkedObject
                {
                    ShouldFlash = shouldFlash,
                    FlashColor = flashColor,
                };
            }
        }
        // Raised once after the loop so bound controls reread the values from the first link.
        NotifyPropertyChanges();
    }
}

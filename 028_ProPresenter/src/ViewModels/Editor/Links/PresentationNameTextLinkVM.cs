/*
 * Edits which source a presentation-name text link draws from, for all selected closed Bezier
 * paths. It repeats the selection tracking of the shared base by hand: paths added to or removed
 * from the selection gain or lose a LinkObjectUpdated subscription, and any change raises
 * SourceType again. Setting SourceType wraps the update of every link in one commit taken from the
 * first link's object.
 */
namespace ProPresenter.ViewModels.Editor.Links;

using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Collections;
using Pro.Editor;
using ProPresenter.DO;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;
using ProPresenter.UI.ViewModels.Editor.Links;

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

public class PresentationNameTextLinkVM : NotifyPropertyChangedBase, IPresentationNameTextLinkVM
{
    private readonly ObservableCollection<ICanvasElement> _selectedElements;

    private IEnumerable<ClosedBezierPath> SelectedElements => _selectedElements.OfType<ClosedBezierPath>();
    private IEnumerable<TextLink> TextLinks => SelectedElements.Select(e => e.TextLink);

    /// <summary>
    /// Gets the presentation name linked object from the TextLinks.
    /// Since we populate all linked objects the same, we need to get the first
    /// </summary>
    private PresentationNameLinkedObject? PresentationNameLinkedObject => TextLinks.FirstOrDefault()?.LinkedObject as PresentationNameLinkedObject;
    /// <summary>
    /// Null when the first link's object is not a presentation-name object, in which case the
    /// setter changes the links without opening a commit.
    /// </summary>
    private UndoStack? UndoStack => PresentationNameLinkedObject?.UndoStack;

    public SourceType SourceType
    {
        // Returns the enum default when nothing is selected or the first link holds another kind
        // of object.
        get => PresentationNameLinkedObject?.Source ?? default;

        set
        {
            UndoStack?.BeginCommit(UndoActionTypes.PresentationSource.ToAction());
            UpdatePresentationLinks(value);
            UndoStack?.EndCommit();
        }
    }

    public PresentationNameTextLinkVM(ObservableCollection<ICanvasElement> selectedElements)
    {
        // Subscribe to selected items changes
        _selectedElements = selectedElements;
        _selectedElements.CollectionChanged += (s, e) =>
        {
            e.OldItems?.OfType<ClosedBezierPath>().ForEach(elem => elem.TextLink.LinkObjectUpdated -= NotifyPropertyChanges);
            e.NewItems?.OfType<ClosedBezierPath>().ForEach(elem => elem.TextLink.LinkObjectUpdated += NotifyPropertyChanges);

            NotifyPropertyChanges();
        };
    }

    private void NotifyPropertyChanges()
    {
        OnPropertyChanged(nameof(SourceType));
    }

    private void UpdatePresentationLinks(SourceType sourceType)
    {
        foreach (var link in TextLinks)
        {
            if (link.LinkedObject is PresentationNameLinkedObject obj)
            {
                obj.Source = sourceType;
            }
            else
            {
                // Other link objects are replaced outright, so afterwards every selected link
                // holds a presentation-name object with the same source.
                link.LinkedObject = new PresentationNameLinkedObject(sourceType);
            }
        }

        NotifyPropertyChanges();
    }
}

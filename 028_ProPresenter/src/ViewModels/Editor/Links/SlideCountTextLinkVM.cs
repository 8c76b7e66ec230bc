namespace ProPresenter.ViewModels.Editor.Links;

using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Collections;
using Pro.Editor;
using ProPresenter.DO;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;
using ProPresenter.UI.ViewModels.Editor;

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

/// <summary>
/// Sets which slide count a text link shows on every selected closed path, reading its state from
/// the first one's link.
/// </summary>
public class SlideCountTextLinkVM : NotifyPropertyChangedBase, ISlideCountTextLinkVM
{
    private readonly ObservableCollection<ICanvasElement> _selectedElements;

    private IEnumerable<ClosedBezierPath> SelectedElements => _selectedElements.OfType<ClosedBezierPath>();
    private IEnumerable<TextLink> TextLinks => SelectedElements.Select(e => e.TextLink);

    private SlideCountTextLinkedObject? SlideCountLinkedObject => TextLinks.FirstOrDefault()?.LinkedObject as SlideCountTextLinkedObject;
    private UndoStack? UndoStack => SlideCountLinkedObject?.UndoStack;

    /// <summary>
    /// Reads default when the first selected link is not a slide count link. A set is one undo
    /// step over every selected shape.
    /// </summary>
    public SlideCountType SlideCountType
    {
        get => SlideCountLinkedObject?.SlideCountType ?? default;
        set
        {
            UndoStack?.BeginCommit(UndoActionTypes.LinkSlideCount.ToAction());
            UpdateSlideCountLinks(value);
            UndoStack?.EndCommit();
        }
    }

    public SlideCountTextLinkVM(ObservableCollection<ICanvasElement> selectedElements)
    {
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
        OnPropertyChanged(nameof(SlideCountType));
    }

    private void UpdateSlideCountLinks(SlideCountType slideCountType)
    {
        foreach (var link in TextLinks)
        {
            if (link.LinkedObject is SlideCountTextLinkedObject obj)
                obj.SlideCountType = slideCountType;
            else
                link.LinkedObject = new SlideCountTextLinkedObject(slideCountType);
        }

        NotifyPropertyChanges();
    }
}

/*
 * Lets the editor link the fill of the selected closed Bezier paths to another path on the current
 * slide. Reading LinkedElement uses the first selected path's link, while setting it rewrites
 * every selected path's link inside one undo commit. Changes to the selection, to the slide's
 * element collection or to an element's Fill refresh LinkableElements and LinkedElement.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Editor;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.ViewModels.Editor;

public class ElementFillLinkVM : Pro.Common
    .Components.NotifyPropertyChangedBase, ProPresenter.UI.ViewModels.Editor.IElementFillLinkVM, ProPresenter.UI.ViewModels.IElementFillLinkVM
{
    private readonly ObservableCollection<ICanvasElement> _selectedCanvasElements;

    private ProPresenter.DO.Slide.Custom.CustomSlide? _selectedSlide;

    private IEnumerable<ClosedBezierPath> SelectedElements => _selectedCanvasElements.OfType<ClosedBezierPath>();

    public ProPresenter.DO.Slide.Custom.Elements.ClosedBezierPath? FirstElement => SelectedElements.FirstOrDefault();

    private Pro.Common.Components.Reversibility.UndoStack? UndoStack => SelectedSlide?.UndoStack;

    /// <summary>
    /// Lists the slide's paths whose fill is not already linked to an element. A path with no
    /// linked object, or with a link of another type, is included. The value is null when no slide
    /// is set.
    /// </summary>
    public IEnumerable<
        ProPresenter.DO.Slide.Custom.Elements.ClosedBezierPath>? LinkableElements =>
        SelectedSlide?.Elements.OfType<ClosedBezierPath>().Where(e =>
            e.FillLink.LinkedObject is not {LinkedFillType: LinkedFillType.Element});

    public ProPresenter.DO.Slide.Custom.CustomSlide? SelectedSlide
    {
        get => _selectedSlide;
        // Moves the collection handler and the per-element handlers from the old slide to the new
        // one, so only the current slide's changes refresh this view model.
        set => SetValue(nameof(SelectedSlide), ref _selectedSlide, value, (o, n) =>
        {
            if (o is not null)
            {
                o.Elements.CollectionChanged -= SlideElementCollectionChanged;
                o.Elements.ForEach(e => e.PropertyChanged -= ElementPropertyChanged);
            }

            if (n is not null)
            {
                n.Elements.CollectionChanged += SlideElementCollectionChanged;
                n.Elements.ForEach(e => e.PropertyChanged += ElementPropertyChanged);
            }
        });
    }

    public ProPresenter.DO.Slide.Custom.Elements.ClosedBezierPath? LinkedElement
    {
        get => (FirstElement?.FillLink.LinkedObject as ElementLinkedFillObject)?.Element;
        set
        {
            // Without a slide the undo stack is null. The links still change, but no undo step is
            // recorded.
            UndoStack?.BeginCommit(UndoActionTypes.LinkElement.ToAction());
            foreach (var link in SelectedElements.Select(e => e.FillLink))
            {
                // An existing element link is reused and retargeted. Any other link, or a missing
                // one, is replaced with a new element link to value.
                var element = link.LinkedObject;
                if (element is not null && element.LinkedFillType == LinkedFillType.Element)
                    ((ElementLinkedFillObject)link.LinkedObject!).Element = value;
                else
                    link.LinkedObject = new ElementLinkedFillObject(value);
            }

            OnPropertyChanged();
            UndoStack?.EndCommit(null, null);
        }
    }

    /// <summary>
    /// Can run whenever the slide has any linkable path. Running it goes through the LinkedElement
    /// setter and its undo commit.
    /// </summary>
    public ICommand<ProPresenter.DO.Slide.Custom.Elements.ClosedBezierPath> SelectElementCommand =>
        new RelayCommand<ProPresenter.DO.Slide.Custom.Elements.ClosedBezierPath
        >(p => LinkedElement = p, p => LinkableElements?.Any() is true);

    public ElementFillLinkVM(ObservableCollection<ICanvasElement> selectedCanvasElements)
    {
        _selectedCanvasElements = selectedCanvasElements;
        _selectedCanvasElements.CollectionChanged += (_, _) => NotifyPropertyChanges();
    }

    private void SlideElementCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        // Removed paths are unhooked and added paths are hooked. Either list may be null,
        // depending on the kind of change.
        e.OldItems?.OfType<ClosedBezierPath>().ForEach(p =>
            p.PropertyChanged -= ElementPropertyChanged);

        e.NewItems?.OfType<ClosedBezierPath>().ForEach(p =>
            p.PropertyChanged += ElementPropertyChanged);

        NotifyPropertyChanges();
    }

    private void ElementPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Only a Fill change triggers a refresh; other property changes are ignored.
        if (e.PropertyName is nameof(ClosedBezierPath.Fill))
            NotifyPropertyChanges();
    }

    private void NotifyPropertyChanges()
    {
        OnPropertyChanged(nameof(LinkableElements));
        OnPropertyChanged(nameof(LinkedElement));
    }
}

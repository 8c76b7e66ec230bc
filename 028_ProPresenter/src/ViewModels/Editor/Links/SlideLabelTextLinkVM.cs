/*
 * Exposes the slide label source setting for the selected canvas elements that are closed Bezier
 * paths, each of which carries a text link. Reading TargetSource looks only at the first such
 * path's linked object, while writing applies the value to every selected path inside one undo
 * commit. Paths added to the selection are hooked to their link-updated event and removed ones are
 * unhooked, and both cases raise a TargetSource change notification.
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
using ProPresenter.UI.ViewModels.Editor.Links;

namespace ProPresenter.ViewModels.Editor.Links
{
    public class SlideLabelTextLinkVM : NotifyPropertyChangedBase, ISlideLabelTextLinkVM
    {
        private readonly ObservableCollection<ICanvasElement> _selectedElements;
        
        private IEnumerable<ClosedBezierPath> SelectedElements =>
            _selectedElements.OfType<ClosedBezierPath>();
        
        private IEnumerable<TextLink> TextLinks => 
            SelectedElements.Select(e => e.TextLink);

        private SlideLabelTextLinkedObject SlideLabelTextLinkedObject => 
            TextLinks.FirstOrDefault()?.LinkedObject as SlideLabelTextLinkedObject;
        
        /// <summary>
        /// Comes from the first path's slide label object, so it is null when that path has no such
        /// object.
        /// </summary>
        private UndoStack UndoStack => 
            SlideLabelTextLinkedObject?.UndoStack;

        public SlideTargetSourceMode TargetSource
        {
            // Falls back to All when nothing suitable is selected or the first path has no slide
            // label link object.
            get => SlideLabelTextLinkedObject?.TargetSource ?? SlideTargetSourceMode.All;
            set => OnTargetSourceChanged(value);
        }

        public SlideLabelTextLinkVM(ObservableCollection<ICanvasElement> selectedElements)
        {
            _selectedElements = selectedElements;
            
            _selectedElements.CollectionChanged += (s, e) =>
            {
                // Unhooking removed paths stops paths that have left the selection from raising
                // notifications here.
                e.OldItems
                    ?.OfType<ClosedBezierPath>()
                    .ForEach(elem => elem.TextLink.LinkObjectUpdated -= NotifyPropertyChanges);
                
                e.NewItems
                    ?.OfType<ClosedBezierPath>()
                    .ForEach(elem => elem.TextLink.LinkObjectUpdated += NotifyPropertyChanges);

                NotifyPropertyChanges();
            };
        }

        private void NotifyPropertyChanges()
        {
            OnPropertyChanged(nameof(TargetSource));
        }
        
        private void OnTargetSourceChanged(SlideTargetSourceMode value)
        {
            UndoStack?.BeginCommit(UndoActionTypes.SlideLabelSource.ToAction());
            foreach (var textLink in TextLinks)
            {
                if (textLink.LinkedObject is SlideLabelTextLinkedObject slideLabelTextLinkedObject)
                {
                    slideLabelTextLinkedObject.TargetSource = value;
                }
                else
                {
                    // A path linked to another kind of object, or to none, gets a new slide label
                    // object with the chosen source.
                    textLink.LinkedObject = new SlideLabelTextLinkedObject(value);
                }
            }
            UndoStack?.EndCommit();
            NotifyPropertyChanges();
        }
    }
}

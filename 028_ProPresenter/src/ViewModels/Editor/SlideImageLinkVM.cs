/*
 * Exposes and sets the slide-image fill mode for the closed Bezier paths in a shared selection of
 * canvas elements. Reading the mode uses only the first such path, while setting it updates every
 * one of them inside a single undo commit. Changes to the selection collection raise a
 * property-change notification, so bindings read the mode again.
 */
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using ProPresenter.DO;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;
using ProPresenter.UI.ViewModels.Editor;

namespace ProPresenter.ViewModels.Editor
{
    using System.Collections.ObjectModel;
    using Pro.Editor;
    using Pro.UI.Components;

    public class SlideImageLinkVM : NotifyPropertyChangedBase, ISlideImageLinkVM, ProPresenter.UI.ViewModels.ISlideImageLinkVM
    {
        private ObservableCollection<ICanvasElement> _selectedCanvasElements;

        /// <summary>
        /// Other element types in the selection are ignored, so a selection with no paths makes the
        /// setter a no-op.
        /// </summary>
        private IEnumerable<ClosedBezierPath> SelectedElements => _selectedCanvasElements.OfType<ClosedBezierPath>();

        private ClosedBezierPath FirstElement => SelectedElements.FirstOrDefault();

        private Pro.Common.Components.Reversibility.UndoStack UndoStack => FirstElement?.UndoStack;

        public SlideTargetSourceMode SlideTargetSourceMode
        {
            // Falls back to the enum default when no path is selected or the first path's fill
            // link is not a slide image link.
            get => (FirstElement?.FillLink.LinkedObject as SlideImageLinkedObject)?.TargetSourceMode ?? default(SlideTargetSourceMode);
            set
            {
                // Read once so that BeginCommit and EndCommit run on the same stack; it is null
                // when no path is selected.
                var stack = UndoStack;
                stack?.BeginCommit(UndoActionTypes.LinkSlideImage.ToAction(false));
                foreach (var element in SelectedElements)
                {
                    // An existing slide image link keeps its object and only changes mode, while
                    // any other link, or none, is replaced.
                    if (element.FillLink.LinkedObject?.LinkedFillType == LinkedFillType.SlideImage)
                    {
                        ((SlideImageLinkedObject)element.FillLink.LinkedObject).TargetSourceMode = value;
                    }
                    else
                    {
                        element.FillLink.LinkedObject = new SlideImageLinkedObject(value);
                    }
                }
                stack?.EndCommit(null, null, true);
                OnPropertyChanged(nameof(SlideTargetSourceMode));
            }
        }

        /// <summary>
        /// Each read of this property builds a new command.
        /// </summary>
        public ICommand<SlideTargetSourceMode> SlideImageFillCommand =>
            new RelayCommand<SlideTargetSourceMode>(m => SlideTargetSourceMode = m);

        public SlideImageLinkVM(ObservableCollection<ICanvasElement> selectedCanvasElements)
        {
            _selectedCanvasElements = selectedCanvasElements;
            // The handler is attached here and is never removed.
            _selectedCanvasElements.CollectionChanged += (s, e) => NotifyPropertyChanges();
        }

        private void NotifyPropertyChanges()
        {
            OnPropertyChanged(nameof(SlideTargetSourceMode));
        }
    }
}

/*
 * Binds the label-colour source mode of the selected closed Bezier paths to one editor property.
 * Reads come from the first selected path's fill link, and writes go to every selected path inside
 * one undo commit. When paths are added to the selection, their link updates raise a
 * property-changed notification so the view re-reads the value.
 */
namespace ProPresenter.ViewModels.Editor {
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
    using ProPresenter.UI.ViewModels;
    using TaggedUndoActionExtensions = Pro.Common.Components.Reversibility.TaggedUndoActionExtensions;

    public class SlideLabelColorFillLinkVM : NotifyPropertyChangedBase, ISlideLabelColorFillLinkVM {
        private readonly ObservableCollection<ICanvasElement> _selectedElements;
        private IEnumerable<ClosedBezierPath> SelectedElements => _selectedElements.OfType<ClosedBezierPath>();
        private IEnumerable<FillLink> FillLinks => SelectedElements.Select(e => e.FillLink);
        /// <summary>
        /// Null when nothing is selected or the first path's fill link holds another kind of linked
        /// object, which makes UndoStack null as well.
        /// </summary>
        private SlideLabelColorLinkedObject? SlideLabelColorLinkedObject => FillLinks.FirstOrDefault()?.LinkedObject as SlideLabelColorLinkedObject;
        private UndoStack? UndoStack => SlideLabelColorLinkedObject?.UndoStack;

        /// <summary>
        /// Falls back to Current when the first path has no label-colour link; setting writes
        /// to every selected path.
        /// </summary>
        public SlideTargetSourceMode TargetSource { get => SlideLabelColorLinkedObject?.TargetSource ?? SlideTargetSourceMode.Current; set => OnTargetSourceChanged(value); }

        public SlideLabelColorFillLinkVM(ObservableCollection<ICanvasElement> selectedElements) {
            _selectedElements = selectedElements;
            // Moves the LinkObjectUpdated subscription from removed paths to added ones, then
            // re-raises TargetSource because the first path may have changed.
            _selectedElements.CollectionChanged += (s, e) => {
                e.OldItems?.OfType<ClosedBezierPath>().ForEach(elem => elem.FillLink.LinkObjectUpdated -= NotifyPropertyChanges);
                e.NewItems?.OfType<ClosedBezierPath>().ForEach(elem => elem.FillLink.LinkObjectUpdated += NotifyPropertyChanges);

                NotifyPropertyChanges();
            };
        }

        private void NotifyPropertyChanges() {
            OnPropertyChanged(nameof(TargetSource));
        }

        private void OnTargetSourceChanged(SlideTargetSourceMode value) {
            // With a null UndoStack (first path not yet label-colour linked), the loop below runs
            // without a commit bracket.
            UndoStack?.BeginCommit(UndoActionTypes.SlideLabelSource.ToAction());

            foreach (var element in FillLinks) {
                // Linked paths keep their object and only take the new mode; any other link is
                // replaced, so a selection with one linked and one unlinked path ends with both on
                // the new mode.
                if (element.LinkedObject is SlideLabelColorLinkedObject slo)
                    slo.TargetSource = value;
                else
                    element.LinkedObject = new SlideLabelColorLinkedObject(value);
            }

            UndoStack?.EndCommit(null, null, true);

            NotifyPropertyChanges();
        }
    }
}

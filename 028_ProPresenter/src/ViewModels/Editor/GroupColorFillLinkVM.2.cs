/*
 * Edits which group the selected closed Bezier paths take their linked fill colour from.
 * GroupSource reads the fill link of the first selected path and, when set, updates or replaces
 * the group-colour object on every selected path, then raises the change. Link updates on paths
 * joining or leaving the selection also raise it.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections;
using System.Linq;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Collections;
using Pro.Editor;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;
using ProPresenter.UI.ViewModels.Editor;
using ProPresenter.DO;

namespace ProPresenter.ViewModels.Editor
{
    public class GroupColorFillLinkVM : NotifyPropertyChangedBase, IGroupColorFillLinkVM
    {
        private readonly ObservableCollection<ICanvasElement> _selectedElements;
        private IEnumerable<ClosedBezierPath> SelectedElements => _selectedElements.OfType<ClosedBezierPath>();
        private IEnumerable<FillLink> FillLinks => SelectedElements.Select(e => e.FillLink);
        /// <summary>
        /// Null when nothing is selected or the first path's fill link is of another kind;
        /// GroupSource then reads as the enum's default.
        /// </summary>
        private GroupColorLinkedObject GroupNameLinkedObject => FillLinks.FirstOrDefault()?.LinkedObject as GroupColorLinkedObject;
        /// <summary>
        /// Taken from the first path's linked object, so when that is not a group-colour object the
        /// changes below run without an undo commit.
        /// </summary>
        private UndoStack UndoStack => GroupNameLinkedObject?.UndoStack;

        public GroupSourceType GroupSource
        {
            get => GroupNameLinkedObject?.GroupSource ?? default;
            set => OnGroupSourceChanged(value);
        }
        public GroupColorFillLinkVM(ObservableCollection<ICanvasElement> selectedElements)
        {
            _selectedElements = selectedElements;
            _selectedElements.CollectionChanged += (s, e) =>
            {
                // Handlers follow adds and removes; paths present before construction get none.
                e.OldItems?.OfType<ClosedBezierPath>().ForEach(elem => elem.FillLink.LinkObjectUpdated -= NotifyPropertyChanges);
                e.NewItems?.OfType<ClosedBezierPath>().ForEach(elem => elem.FillLink.LinkObjectUpdated += NotifyPropertyChanges);
                NotifyPropertyChanges();
            };
        }
        private void NotifyPropertyChanges()
        {
            OnPropertyChanged(nameof(GroupSource));
        }
        private void OnGroupSourceChanged(GroupSourceType value)
        {
            UndoStack?.BeginCommit(UndoActionTypes.ChangeFillLinkTarget.ToAction());
            foreach (var fillLink in FillLinks)
            {
                // Existing group-colour objects keep their identity and only change source; any
                // other link, including none, is replaced by a new one.
                if (fillLink.LinkedObject is GroupColorLinkedObject groupLinkedObject)
                    groupLinkedObject.GroupSource = value;
                else
                    fillLink.LinkedObject = new GroupColorLinkedObject(value);
            }
            UndoStack?.EndCommit();
            // Raised after EndCommit, so listeners see the committed state.
            NotifyPropertyChanges();
        }
    }
}

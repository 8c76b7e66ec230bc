/*
 * Edits which group the selected closed Bezier paths take their linked text from, working on each
 * path's TextLink with group-name objects. GroupSource reads the first path's text link; setting
 * it updates or replaces the group-name object on every selected path inside one commit on that
 * object's undo stack. Text link updates on paths entering or leaving the selection raise the
 * change.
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
    public class GroupNameTextLinkVM : NotifyPropertyChangedBase, IGroupNameTextLinkVM
    {
        private readonly ObservableCollection<ICanvasElement> _selectedElements;
        private IEnumerable<ClosedBezierPath> SelectedElements => _selectedElements.OfType<ClosedBezierPath>();
        private IEnumerable<TextLink> TextLinks => SelectedElements.Select(e => e.TextLink);
        /// <summary>
        /// Null when nothing is selected or the first text link is of another kind; GroupSource
        /// then reads as the enum's default.
        /// </summary>
        private GroupNameLinkedObject GroupNameLinkedObject => TextLinks.FirstOrDefault()?.LinkedObject as GroupNameLinkedObject;
        /// <summary>
        /// Null when the first text link is not a group-name object, in which case the setter
        /// changes links without an undo commit.
        /// </summary>
        private UndoStack UndoStack => GroupNameLinkedObject?.UndoStack;

        public GroupSourceType GroupSource 
        {
            get => GroupNameLinkedObject?.GroupSource ?? default;
            set
            {
                UndoStack?.BeginCommit(UndoActionTypes.UpdateSlideTextFit.ToAction());
                UpdateGroupNameLinks(value);
                UndoStack?.EndCommit();
            }
        }
        public GroupNameTextLinkVM(ObservableCollection<ICanvasElement> selectedElements)
        {
            _selectedElements = selectedElements;
            _selectedElements.CollectionChanged += (s, e) =>
            {
                // Handlers follow adds and removes; paths present before construction get none.
                e.OldItems?.OfType<ClosedBezierPath>().ForEach(elem => elem.TextLink.LinkObjectUpdated -= NotifyPropertyChanges);
                e.NewItems?.OfType<ClosedBezierPath>().ForEach(elem => elem.TextLink.LinkObjectUpdated += NotifyPropertyChanges);
                NotifyPropertyChanges();
            };
        }
        private void NotifyPropertyChanges()
        {
            OnPropertyChanged(nameof(GroupSource));
        }
        private void UpdateGroupNameLinks(GroupSourceType value)
        {
            foreach (var textLink in TextLinks)
            {
                // Reuses an existing group-name object and only sets its source; anything else,
                // including no link, is replaced with a new one.
                if (textLink.LinkedObject is GroupNameLinkedObject groupLinkedObject)
                    groupLinkedObject.GroupSource = value;
                else
                    textLink.LinkedObject = new GroupNameLinkedObject { GroupSource = value };
            }
            // Raised inside the commit, since the setter ends the commit only after this method
            // returns.
            NotifyPropertyChanges();
        }
    }
}

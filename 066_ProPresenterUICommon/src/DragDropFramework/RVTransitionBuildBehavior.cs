using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Windows.Documents;


namespace ProPresenter.UI.Common.DragDropFramework
{
    /// <summary> This is the generic Transition Build Behavior class object used to 
    /// provide the drag drop functionality for any List Box object in the application.</summary>
    public class RVTransitionBuildBehavior : ListBoxBehaviour
    {

        #region Private members

        /// <summary> Private field for list box.</summary>
        private ListBox _itemContainer;

        /// <summary> Private field for insertion adorner.</summary>
        private InsertionAdorner _insertionAdorner;

        /// <summary> Private field for bottom index.</summary>
        private int _bottomIndex;

        /// <summary> Private field for top index.</summary>
        private int _topIndex;

        /// <summary> Private field for drop index.</summary>
        private int _dropIndex;

        /// <summary> Private field for hack highlight on drop.</summary>
        private bool hack_highlight = false;
        #endregion

        /// <summary> Public auto gettable and settable property for Index.</summary>
        public int Index { get; set; }

        #region Base class overridden public members.

        /// <summary> Function to high light drop position and move scroll bar accordingly.</summary>
        /// <param name="e">A DragEventArgs object specifying the original drag event.</param>
        public override void OnDragOver(System.Windows.DragEventArgs e)
        {
            // No scrolling or marker when the drop is not allowed.
            if (e.Effects == System.Windows.DragDropEffects.None)
                return;

            ScrollListBox(e);

            // The hit test uses the original event source instead of the drop target, so the
            // container is found from whatever control is under the mouse.
            HitTestResult result = VisualTreeHelper.HitTest(e.OriginalSource as Visual, e.GetPosition(e.OriginalSource as IInputElement));

            //Look up the _itemContainer from the hit element.
            if (result != null)
            {
                // Looked up on every call, so the latest list under the mouse is used, but a miss
                // keeps the previous list.
                _itemContainer = RVHelper.FindVisualParent<ListBox>(result.VisualHit);
            }

            //Still can't find _itemContainer.
            if (_itemContainer == null)
                return;


            ListBoxItem dragItem = null;
            if (result != null)
            {
                dragItem = RVHelper.FindVisualParent<ListBoxItem>(result.VisualHit);
            }


            //Might want to unregister event in behavior.
            DropTarget.DragLeave -= new System.Windows.DragEventHandler(DropTarget_DragLeave);
            // Removing before adding keeps exactly one handler attached across repeated drag-over
            // events.
            DropTarget.DragLeave += new System.Windows.DragEventHandler(DropTarget_DragLeave);

            //Insert at end when no item is under the mouse.
            Point pt;
            if (dragItem == null)
            {
                _topIndex = -1;
                pt = e.GetPosition(_itemContainer);
                if (_itemContainer.Items.Count > 0)
                {
                    // Pointing past the last item means append; with 3 items the bottom index is 3
                    // and the line is drawn after item 2.
                    _bottomIndex = _itemContainer.Items.Count;
                    // ContainerFromItem returns null for a virtualized item, and
                    // CreateInsertionAdorner then draws nothing.
                    dragItem = _itemContainer.ItemContainerGenerator.ContainerFromItem(_itemContainer.Items[_bottomIndex - 1]) as ListBoxItem;
                    ShowInsertionMarkerAfter(dragItem);
                }
                else
                {
                    _bottomIndex = 0;
                    // An empty list has no item to mark, so the line is placed on the items panel
                    // itself and the flag notes this for cleanup.
                    VirtualizingStackPanel stackActual = RVHelper.FindVisualChild<VirtualizingStackPanel>(_itemContainer, typeof(VirtualizingStackPanel));
                    AdornerLayer adornerTop = AdornerLayer.GetAdornerLayer(stackActual);
                    Thickness margin;
                    double margVal = 0d;
                    margin = new Thickness() { Bottom = margVal, Left = 2d, Right = 2d, Top = margVal };
                    RemoveInsertionAdorner();
                    _insertionAdorner = new InsertionAdorner(true, true, stackActual, adornerTop, margin);
                    _insertionAdorner.ColorPen = new Pen(Brushes.DarkBlue, 2.0);
                    hack_highlight = true;
                }
                return;
            }

            pt = e.GetPosition(dragItem);

            // Only the top 4 units of an item mean insert-before; anything lower counts as a drop
            // onto that item.
            if (pt.Y <= 4)
            {
                // Items.IndexOf returns -1 if the DataContext is not in Items.
                _bottomIndex = this._itemContainer.Items.IndexOf(dragItem.DataContext);
                _topIndex = -1;
                _dropIndex = -1;
                ShowInsertionMarkerBefore(dragItem);
            }
            else
            {
                _bottomIndex =-1;
                _topIndex = -1;
                // Drop onto an item; the marker is removed because no insertion is shown.
                _dropIndex = this._itemContainer.Items.IndexOf(dragItem.DataContext);
                RemoveInsertionAdorner();
            }
        }

        /// <summary> Performs the final processing steps on a drag-and-drop operation.</summary>
        /// <param name="finalEffects">A value that specifies the final effect
        /// that was performed during the drag-and-drop operation.</param>
        public override void FinishDrag(System.Windows.DragDropEffects finalEffects)
        {
            RemoveInsertionAdorner();
            //This will inturn call the drag source view model to perform additinal complete operations.
            base.FinishDrag(finalEffects);
        }

        /// <summary> Performs various operations when drop is completed.</summary>
        /// <param name="e">A DragEventArgs specifying event arguments.</param>
        public override void OnDropCompleted(System.Windows.DragEventArgs e)
        {
            //The current insertion marker will be removed.
            RemoveInsertionAdorner();

            //Update the index field base on events.
            if (_bottomIndex == -1)
            {
                // With both indexes -1 this uses _dropIndex, and _topIndex is never set to
                // anything but -1 in the code shown, so the else branch is not reached here.
                if (_topIndex == -1)
                    Index = _dropIndex;
                else
                    Index = _topIndex + 1;
            }
            else
                Index = _bottomIndex;

            //call base class function to perform additional view model operations.
            base.OnDropCompleted(e);

            //See if need to do a hack to high light when _itemContainer is empty.
            if (hack_highlight)
            {
                VirtualizingStackPanel stackActual = RVHelper.FindVisualChild<VirtualizingStackPanel>(_itemContainer, typeof(VirtualizingStackPanel));
                // Redraws the panel so the empty-list marker disappears after the drop.
                stackActual.InvalidateVisual();
                hack_highlight = false;
            }
        }

        #endregion

        #region Private member functions

        /// <summary> Function to remove the drop highlight when the drag leaves the drop target.</summary>
        /// <param name="sender">Object parameter passed with drag event.</param>
        /// <param name="e">A DragEventArgs specifying event arguments.</param>
        private void DropTarget_DragLeave(object sender, System.Windows.DragEventArgs e)
        {
            //Remove any hacked rectanbe.
            if (hack_highlight)
            {
                hack_highlight = false;
                // Leaving after the empty-list marker resets the list border to 2-unit gray.
                _itemContainer.BorderThickness = new Thickness(2d);
                _itemContainer.BorderBrush = (Brush)Brushes.Gray;
            }
            RemoveInsertionAdorner();
        }

        /// <summary> Function to scroll the list up/down while dragging the item.</summary>
        /// <param name="e">A DragEventArgs specifying event arguments.</param>
        private void ScrollListBox(System.Windows.DragEventArgs e)
        {
            ListBox list = DropTarget as ListBox;
            // Only an RVScrollViewer is searched for; a plain ScrollViewer means no auto-scroll.
            ScrollViewer scroller = RVHelper.FindVisualChild<RVScrollViewer>(list, typeof(RVScrollViewer));
            if (scroller != null)
            {
                double margin = 25;
                double pointY = e.GetPosition(list).Y;
                // Scrolls 1 unit per event within 25 units of an edge, slower than the grid's 5.
                double amount = 1f;

                //Move list up when close to the top of boundary.
                if (pointY < margin)
                {
                    scroller.ScrollToVerticalOffset(scroller.VerticalOffset - amount);
                }
                //Move list down when close to bottom of boundary.
                else if (pointY > list.ActualHeight - margin)
                {

                    scroller.ScrollToVerticalOffset(scroller.VerticalOffset + amount);
                }
            }
        }

        /// <summary> Function to Set the insertion marker after a sepcific index item.</summary>
        /// <param name="dragOnItem">A UIElement for the last element after which insertion marker will appear.</param>
        private void ShowInsertionMarkerAfter(ListBoxItem dragOnItem)
        {
            RemoveInsertionAdorner();
            CreateInsertionAdorner(dragOnItem, false);
        }

        /// <summary> Function to Set the insertion marker before a sepcific index item.</summary>
        /// <param name="dragOnItem">A UIElement for the first element before which insertion marker will appear.</param>
        private void ShowInsertionMarkerBefore(ListBoxItem dragOnItem)
        {
            RemoveInsertionAdorner();
            CreateInsertionAdorner(dragOnItem, true);
        }

        /// <summary> Function to show the insertion marker.</summary>
        /// <param name="targetItemContainer">A UIElement specifying the portion of the UI
        /// where the insertion marker will appear.</param>
        /// <param name="isInFirstHalf">A boolean value indicating where the item container is located.</param>
        private void CreateInsertionAdorner(ListBoxItem targetItemContainer, bool isInFirstHalf)
        {
            double marginValue = 0d;

            if (targetItemContainer != null)
            {
                AdornerLayer layer = AdornerLayer.GetAdornerLayer(targetItemContainer);
                Thickness margin = new Thickness(2.0, marginValue, 2.0, marginValue);
                _insertionAdorner = new InsertionAdorner(true, isInFirstHalf, targetItemContainer, layer, margin);
                _insertionAdorner.ColorPen = new Pen(Brushes.DarkBlue, 2.0);
            }
        }

        /// <summary> Function to remove the insertion marker.</summary>
        private void RemoveInsertionAdorner()
        {
            //Remove any insertion marker.
            if (_insertionAdorner != null)
            {
                _insertionAdorner.Detach();
                _insertionAdorner = null;
            }
        }
        #endregion
    }
}

/*
 * Shows drag-over feedback for a list box whose items sit in a WrapPanel. DragOverEffect chooses
 * the feedback: an insertion line between items, a highlight on the hovered item, or either one
 * depending on where in the item the cursor is. Each drag-over runs the owner's callback,
 * auto-scrolls, hit-tests for the panel and hovered item, and records neighbour indices and items
 * for a drop handler to read. The panel found by the hit test is kept in _itemContainer and must
 * be set before the index helpers run. All effects are undone on drag leave, drop completion and
 * drag finish.
 */
namespace ProPresenter.UI.Common.DragDropFramework
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Media;

    public class RVWrapPanelListBoxBehaviour : ListBoxBehaviour
    {
        /// <summary>
        /// Last item handed to ItemHighlighter, kept so HighlightToDefault can restore it. It is
        /// never cleared, so a later restore targets the same item again.
        /// </summary>
        private ListBoxItem _dragOnItem;
        /// <summary>
        /// Wrap panel found by the latest hit test; a null hit test leaves the previous panel in
        /// place. The index helpers and DropOnEffect read its Children.
        /// </summary>
        protected WrapPanel _itemContainer;
        /// <summary>
        /// The single insertion line currently shown, or null. Showing a new marker replaces it
        /// rather than adding another.
        /// </summary>
        private InsertionAdorner _insertionAdorner;

        public Func<DragEventArgs, bool> OnDragOverSetEffects;		
        public Action<ListBoxItem, bool> ItemHighlighter;

        /// <summary>
        /// Answers whether a drag started in the list itself is under way (items are being moved
        /// within it); the list's owner supplies it.
        /// </summary>
        public Func<bool> IsDraggingOn;

        /// <summary>
        /// Neighbour indices around the insertion point in the panel's Children; -1 means there is
        /// no neighbour on that side. Left and right start at -1, while top and bottom stay 0 until
        /// a vertical insert sets them.
        /// </summary>
        public int LeftItemIndex { get; private set; }
        public int RightItemIndex { get; private set; }
        public int TopItemIndex { get; private set; }
        public int BottomItemIndex { get; private set; }

        public ListBoxItem LeftItem { get; private set; }
        public ListBoxItem RightItem { get; private set; }
        public ListBoxItem BottomItem { get; private set; }
        public ListBoxItem TopItem { get; private set; }

        /// <summary>
        /// Starts as DropType.None, becomes VerticalTopBottom in vertical insert mode, and may be
        /// replaced by derived classes.
        /// </summary>
        public RVGroupArrangementInsertion GroupArrangementInsertion
        {
            get;
            protected set;
        }

        /// <summary>
        /// Specifies whether the effects of the items on the left and/or right belong to the insert or drop effect. 
        /// </summary>
        public DragOverEffects DragOverEffect { get; set; }
        
        public RVWrapPanelListBoxBehaviour()
        {
            GroupArrangementInsertion = new RVGroupArrangementInsertion(Enums.DropType.None);
            LeftItemIndex = -1;
            RightItemIndex = -1;
        }

        /// <summary>
        /// Clears the left/right indices after the base handling so the next drag does not begin
        /// with the old target, then removes the highlight and marker.
        /// </summary>
        public override void OnDropCompleted(DragEventArgs e)
        {
            base.OnDropCompleted(e);
            LeftItemIndex = -1;
            RightItemIndex = -1;
            UndoEffects(true);
        }

        /// <summary>
        /// The flag only matters in the two combined modes: false clears the highlight but keeps
        /// the line. In the pure insert modes the line is removed either way.
        /// </summary>
        private void UndoEffects(bool removeInsertBetweenEffect)
        {
            if (DragOverEffect == DragOverEffects.HorizontalInsertBetweenEffect)
            {
                RemoveInsertionAdorner();
            }
            else if (DragOverEffect == DragOverEffects.VerticalInsertBetweenEffect)
            {
                RemoveInsertionAdorner();
            }
            else if (DragOverEffect == DragOverEffects.DropOnEffect)
            {
                HighlightToDefault();
            }
            else if (DragOverEffect == DragOverEffects.HorizontalInsertBetweenAndDropOnEffects || DragOverEffect == DragOverEffects.VerticalInsertBetweenAndDropOnEffect)
            {
                HighlightToDefault();
                if (removeInsertBetweenEffect)
                {
                    RemoveInsertionAdorner();
                }
            }
        }

        public override void FinishDrag(DragDropEffects finalEffects)
        {
            UndoEffects(true);
            base.FinishDrag(finalEffects);
        }

        public override void OnDragOver(DragEventArgs e)
        {
            if(OnDragOverSetEffects != null)
            {
                OnDragOverSetEffects(e);
            }

            ScrollListBox(e);

            if (DragOverEffect == DragOverEffects.HorizontalInsertBetweenEffect)
            {
                InsertDragOverEffect(e, false, false);
            }
            else if (DragOverEffect == DragOverEffects.VerticalInsertBetweenEffect)
            {
                InsertBetweenTBEffect(e);
            }
            else if (DragOverEffect == DragOverEffects.DropOnEffect)
            {
                InsertDragOverEffect(e, false, true);
            }
            else if (DragOverEffect == DragOverEffects.HorizontalInsertBetweenAndDropOnEffects)
            {
                InsertDragOverEffect(e, true, false);
            }
            else if (DragOverEffect == DragOverEffects.VerticalInsertBetweenAndDropOnEffect)
            {
                InsertBetweenTopBottomDragOverEffect(e);
            }
            // Removing before adding keeps exactly one DragLeave subscription, since this runs on
            // every drag-over.
            DropTarget.DragLeave -= DropTarget_DragLeave;
            DropTarget.DragLeave += DropTarget_DragLeave;
        }

        /// <summary>
        /// Scrolls the enclosing RVScrollViewer by 25 units when the cursor is within 45 units of
        /// the visible top or bottom. Y is measured against an enclosing ListBox if there is one,
        /// and a value of exactly 0 there falls back to this list. Example: offset 100 and viewport
        /// 400 scroll up below Y 145 and down above Y 455.
        /// </summary>
        private void ScrollListBox(DragEventArgs e)
        {
            ListBox listBox = DropTarget as ListBox;
            var scrollViewer = RVHelper.FindVisualParent<RVScrollViewer>(listBox);
            if (scrollViewer != null)
            {
                double scrollViewerEndBuffer = 45;
                double yPositionBuffer1 = e.GetPosition(listBox).Y;
                double yPositionBuffer2 = 0;
                var parentListBox = RVHelper.FindVisualParent<ListBox>(listBox);
                if (parentListBox != null)
                {
                    yPositionBuffer2 = e.GetPosition(parentListBox).Y;
                }
                double offset = 25;

                if ((yPositionBuffer2 == 0 ? yPositionBuffer1 : yPositionBuffer2) < (scrollViewer.VerticalOffset + scrollViewerEndBuffer))
                {
                    scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset - offset);
                }
                else if ((yPositionBuffer2 == 0 ? yPositionBuffer1 : yPositionBuffer2) > ((scrollViewer.ViewportHeight + scrollViewer.VerticalOffset) - scrollViewerEndBuffer))
                {
                    scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset + offset);
                }
            }
        }

        private void DropTarget_DragLeave(object sender, DragEventArgs e)
        {
            UndoEffects(true);
        }

        /// <summary>
        /// In vertical insert-between mode, the cursor's half of the hovered item decides whether
        /// the line goes below or above it. The items a row away in the grid become the top and
        /// bottom neighbours.
        /// </summary>
        private void InsertBetweenTBEffect(DragEventArgs e)
        {
            HitTestResult hitTest = VisualTreeHelper.HitTest(DragSource, e.GetPosition(DragSource));
            if(hitTest != null)
            {
                _itemContainer = RVHelper.FindVisualParent<WrapPanel>(hitTest.VisualHit);
            }
            
            if (_itemContainer == null) return;

            ListBoxItem listBoxItem = null;
            if (hitTest != null)
            {
                listBoxItem = RVHelper.FindVisualParent<ListBoxItem>(hitTest.VisualHit);
            }
            if (listBoxItem == null) return;

            // Items per row, assuming equal item widths: a panel 500 wide with items 120 wide
            // gives floor(4.17) = 4.
            int rightOrLeftDivisor = (int)Math.Floor(_itemContainer.ActualWidth / listBoxItem.ActualWidth);
            // In the lower half, the hovered item is the top neighbour and the item one row below
            // it, if any, is the bottom neighbour. With 10 items and 4 per row, index 5 gives
            // bottom 9, while index 6 gives -1 because 6 is not less than 10 - 4.
            if (e.GetPosition(listBoxItem).Y > (listBoxItem.ActualHeight / 2.0))
            {
                TopItemIndex = _itemContainer.Children.IndexOf(listBoxItem);
                BottomItemIndex = -1;
                if(TopItemIndex < (_itemContainer.Children.Count - rightOrLeftDivisor))
                {
                    BottomItemIndex = TopItemIndex + rightOrLeftDivisor;
                }
                ShowInsertionMarkerAfter(listBoxItem, true);
                ResetTopBottomItem();
            }
            else
            {
                BottomItemIndex = _itemContainer.Children.IndexOf(listBoxItem);
                TopItemIndex = -1;
                // The upper half mirrors this: index 5 with 4 per row gives top 1, and indexes 0
                // to 3 get -1.
                if(BottomItemIndex >= rightOrLeftDivisor)
                {
                    TopItemIndex = BottomItemIndex - rightOrLeftDivisor;
                }
                ShowInsertionMarkerBefore(listBoxItem, true);
                ResetTopBottomItem();
            }
            GroupArrangementInsertion = new RVGroupArrangementInsertion(Enums.DropType.VerticalTopBottom);
        }

        private void ResetTopBottomItem()
        {
            if (TopItemIndex != -1)
            {
                TopItem = _itemContainer.Children[TopItemIndex] as ListBoxItem;
            }
            else
            {
                TopItem = null;
            }

            if (BottomItemIndex != -1)
            {
                BottomItem =_itemContainer.Children[BottomItemIndex] as ListBoxItem;
            }
            else
            {
                BottomItem = null;
            }
        }

        /// <summary>
        /// In combined vertical mode, a 10-unit strip at the top and bottom of the item shows a
        /// line and the middle highlights the item. Neighbours are recorded as left/right indices
        /// here. Example: an item 80 high is highlighted for Y strictly between 10 and 70.
        /// </summary>
        private void InsertBetweenTopBottomDragOverEffect(DragEventArgs e)
        {
            HitTestResult hitTest = VisualTreeHelper.HitTest(DragSource, e.GetPosition(DragSource));
            if (hitTest != null)
            {
                _itemContainer = RVHelper.FindVisualParent<WrapPanel>(hitTest.VisualHit);
            }

            if (_itemContainer == null)
            {
                UndoEffects(true);
                RightItemIndex = -1;
                return;
            }

            ListBoxItem listBoxItem = null;
            if (hitTest != null)
            {
                listBoxItem = RVHelper.FindVisualParent<ListBoxItem>(hitTest.VisualHit);
            }
            if (listBoxItem == null) return;

            Point p = e.GetPosition(listBoxItem);
            if (p.Y > 10
                && p.Y < (listBoxItem.ActualHeight - 10))
            {
                UndoEffects(true);
                DropOnEffect(listBoxItem);
            }
            else
            {
                // Only the highlight is cleared; the Show call below replaces the line.
                UndoEffects(false);
                if (p.Y > (listBoxItem.ActualHeight / 2.0))
                {
                    ResetLeftItemIndex(listBoxItem);
                    ShowInsertionMarkerAfter(listBoxItem, true);
                }
                else
                {
                    ResetRightItemIndex(listBoxItem);
                    ShowInsertionMarkerBefore(listBoxItem, true);
                }
            }
        }

        /// <summary>
        /// Serves the horizontal, drop-on and combined horizontal modes through the two flags. In
        /// the combined mode, the cursor highlights the item when it is more than 60 units from
        /// both sides and otherwise goes to ProcessDropOnPosition. Example: an item 200 wide is
        /// highlighted for X strictly between 60 and 140.
        /// </summary>
        private void InsertDragOverEffect(DragEventArgs e, bool checkForDropOnArea = false, bool isDropOnEffectOnly = false)
        {
            HitTestResult hitTest = VisualTreeHelper.HitTest(DragSource, e.GetPosition(DragSource));
            if (hitTest != null)
            {
                _itemContainer = RVHelper.FindVisualParent<WrapPanel>(hitTest.VisualHit);
            }

            if (_itemContainer == null)
            {
                UndoEffects(false);
                RightItemIndex = -1;
                GroupArrangementInsertion.InsertionDrop = Enums.DropType.None;
                return;
            }

            ListBoxItem listBoxItem = null;
            if (hitTest != null)
            {
                listBoxItem = RVHelper.FindVisualParent<ListBoxItem>(hitTest.VisualHit);
            }
            if (listBoxItem == null) return;

            // Clears the previous highlight first, so only the hovered item stays highlighted as
            // the cursor moves.
            if (!checkForDropOnArea && isDropOnEffectOnly)
            {
                HighlightToDefault();
                DropOnEffect(listBoxItem);
                return;
            }
            else
            {
                Point p = e.GetPosition(listBoxItem);
                if (checkForDropOnArea
                    && p.X > 60
                    && p.X < (listBoxItem.ActualWidth - 60))
                {
                    UndoEffects(true);
                    DropOnEffect(listBoxItem);
                }
                else
                {
                    UndoEffects(false);
                    ProcessDropOnPosition(listBoxItem, p);
                }
            }
        }
        /// <summary>
        /// Picks the side by which half of the item the cursor is on and records the neighbours to
        /// match. Derived classes override this to choose the insertion kind and colour.
        /// </summary>
        protected virtual void ProcessDropOnPosition(ListBoxItem dragOnItem, Point positionOnItem)
        {
            if (positionOnItem.X > (dragOnItem.ActualWidth / 2.0))
            {
                ResetLeftItemIndex(dragOnItem);
                ShowInsertionMarkerAfter(dragOnItem, false);
            }
            else
            {
                ResetRightItemIndex(dragOnItem);
                ShowInsertionMarkerBefore(dragOnItem, false);
            }
        }

        /// <summary>
        /// On the item's left half, the item becomes the right neighbour and the item before it the
        /// left, which is -1 for the first item.
        /// </summary>
        protected void ResetRightItemIndex(ListBoxItem dragOnItem)
        {
            RightItemIndex = _itemContainer.Children.IndexOf(dragOnItem);
            LeftItemIndex = -1;

            if (RightItemIndex > 0)
            {
                LeftItemIndex = RightItemIndex - 1;
            }
            ResetLeftRightItem();
        }

        /// <summary>
        /// On the item's right half, the item becomes the left neighbour and the next item the
        /// right. With 5 items, index 3 gives right 4, while index 4 fails 4 &lt;= 3 and gives -1.
        /// </summary>
        protected void ResetLeftItemIndex(ListBoxItem dragOnItem)
        {
            LeftItemIndex = _itemContainer.Children.IndexOf(dragOnItem);
            RightItemIndex = -1;
            if (LeftItemIndex <= (_itemContainer.Children.Count - 2))
            {
                RightItemIndex = LeftItemIndex + 1;
            }
            ResetLeftRightItem();
        }

        private void ResetLeftRightItem()
        {
            if (LeftItemIndex != -1)
            {
                LeftItem = _itemContainer.Children[LeftItemIndex] as ListBoxItem;
            }
            else
            {
                LeftItem = null;
            }

            if (RightItemIndex != -1)
            {
                RightItem = _itemContainer.Children[RightItemIndex] as ListBoxItem;
            }
            else
            {
                RightItem = null;
            }
        }

        protected void ShowInsertionMarkerAfter(ListBoxItem item, bool hasVerticalOrientation, Enums.DropType insertionDrop = Enums.DropType.Center, Brush brush = null)
        {
            RemoveInsertionAdorner();
            CreateInsertionAdorner(item, hasVerticalOrientation, false, insertionDrop, brush);
        }

        protected void ShowInsertionMarkerBefore(ListBoxItem item, bool hasVerticalOrientation, Enums.DropType insertionDrop = Enums.DropType.Center, Brush brush = null)
        {
            RemoveInsertionAdorner();
            CreateInsertionAdorner(item, hasVerticalOrientation, true, insertionDrop, brush);
        }

        /// <summary>
        /// ShowInsertionMarkerBefore passes true for isInFirstHalf and After passes false. A
        /// vertical line gets a 5-unit inset left and right; a horizontal line gets it top and
        /// bottom.
        /// </summary>
        private void CreateInsertionAdorner(FrameworkElement targetItemContainer, bool hasVerticalOrientation, bool isInFirstHalf, Enums.DropType insertionDrop, Brush brush)
        {
            if (targetItemContainer != null)
            {
                AdornerLayer adornerLayer = AdornerLayer.GetAdornerLayer(targetItemContainer);

                Thickness margin;
                if (hasVerticalOrientation)
                {
                    margin = new Thickness(5, 0, 5, 0);
                }
                else
                {
                    margin = new Thickness(0, 5, 0, 5);
                }
                _insertionAdorner = new InsertionAdorner(hasVerticalOrientation, isInFirstHalf, targetItemContainer, adornerLayer, margin);
                
                _insertionAdorner.InsertionDrop = insertionDrop;
                // Four units wide, and cyan unless the caller supplies a brush, as the slide
                // viewer subclass does.
                _insertionAdorner.ColorPen = new Pen(brush ?? Brushes.Cyan, 4);
            }
        }

        /// <summary>
        /// Setting the field to null after Detach makes repeated calls do nothing.
        /// </summary>
        private void RemoveInsertionAdorner()
        {
            if (_insertionAdorner != null)
            {
                _insertionAdorner.Detach();
                _insertionAdorner = null;
            }
        }

        /// <summary>
        /// Records the target for later un-highlighting even without a highlighter. RightItemIndex
        /// is set to the item's index only when ItemHighlighter is set, and LeftItemIndex keeps its
        /// old value.
        /// </summary>
        private void DropOnEffect(ListBoxItem dragOnItem)
        {
            if (dragOnItem == null) return;

            _dragOnItem = dragOnItem;
            if(ItemHighlighter != null)
            {
                RightItemIndex = _itemContainer.Children.IndexOf(dragOnItem);
                ItemHighlighter(dragOnItem, true);
            }
        }

        private void HighlightToDefault()
        {
            if(_dragOnItem != null && ItemHighlighter != null)
            {
                ItemHighlighter(_dragOnItem, false);
            }
        }
    }
}

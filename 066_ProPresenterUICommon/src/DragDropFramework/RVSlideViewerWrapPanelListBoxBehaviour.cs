/*
 * Works out, for a slide list laid out in a wrap panel, which side of the hovered item a dragged
 * slide would land on and what kind of insertion that is. The cursor's horizontal position picks
 * the side. The owner-supplied left and right delegates return the RVGroupArrangementInsertion,
 * whose drop type and brush then drive the base class's insertion marker. The base class's
 * neighbour indices are updated to match.
 */
using ProPresenter.UI.Common.Enums;
using System;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Common.DragDropFramework
{
    public class RVSlideViewerWrapPanelListBoxBehaviour : RVWrapPanelListBoxBehaviour
    {
        public Func<ListBoxItem, bool, int, RVGroupArrangementInsertion> GetLeftInsertionAdornerDrop;
        public Func<ListBoxItem, bool, int, RVGroupArrangementInsertion> GetRightInsertionAdornerDrop;

        protected override void ProcessDropOnPosition(ListBoxItem dragOnItem, Point positionOnItem)
        {
            // Hovering the dragged item over itself sets the drop type to None.
            if (dragOnItem.Equals(DraggedElement))
            {
                GroupArrangementInsertion.InsertionDrop = Enums.DropType.None;
            }
            else
            {
                // This is -1 when the dragged element is not among the panel's children. It is
                // passed to the delegates as their third argument.
                int draggedElementItemIndex = _itemContainer.Children.IndexOf(DraggedElement); 
                // The right half is handled here only when the right delegate is set; otherwise
                // the left branch runs. The bool is false within 11 units of the outer edge.
                // Example: for an item 120 wide, X 70 passes true and X 112 (past 109) passes
                // false.
                if (positionOnItem.X > (dragOnItem.ActualWidth / 2.0) && GetRightInsertionAdornerDrop != null)
                {
                    if(positionOnItem.X < (dragOnItem.ActualWidth - 11))
                    {
                        GroupArrangementInsertion = GetRightInsertionAdornerDrop(dragOnItem, true, draggedElementItemIndex);
                    }
                    else
                    {
                        GroupArrangementInsertion = GetRightInsertionAdornerDrop(dragOnItem, false, draggedElementItemIndex);
                    }
                    ResetLeftItemIndex(dragOnItem);
                    ShowInsertionMarkerAfter(dragOnItem, false, GroupArrangementInsertion.InsertionDrop, GroupArrangementInsertion.BrushColor);  
                }
                else
                {
                    // With neither delegate set, no marker is shown and GroupArrangementInsertion
                    // keeps its previous value.
                    if(GetLeftInsertionAdornerDrop != null)
                    {
                        if(positionOnItem.X > 11)
                        {
                            GroupArrangementInsertion = GetLeftInsertionAdornerDrop(dragOnItem, true, draggedElementItemIndex);
                        }
                        else
                        {
                            GroupArrangementInsertion = GetLeftInsertionAdornerDrop(dragOnItem, false, draggedElementItemIndex);
                        }
                        ResetRightItemIndex(dragOnItem);
                        ShowInsertionMarkerBefore(dragOnItem, false, GroupArrangementInsertion.InsertionDrop, GroupArrangementInsertion.BrushColor);
                    }
                }
            }
        }
    }
}

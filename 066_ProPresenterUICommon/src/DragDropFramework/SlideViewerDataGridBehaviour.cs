using System;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Common.WPFToolKit;
using ProPresenter.UI.Common.Enums;

namespace ProPresenter.UI.Common.DragDropFramework
{
    /// <summary>
    /// The purpose of this class is to implement view model slide viewer drag drop operations.
    /// </summary>
    public class SlideViewerDataGridBehaviour : DataGridBehaviour
    {
        /// <summary>
        /// When drop occurs on upper portion of the row (on row) delegate 
        /// </summary>
        public Func<DataGridRow, bool, int, RVGroupArrangementInsertion> GetTopInsertionAdornerDrop;
        /// <summary>
        /// When drop occurs on below portion of the row (on row) delegate 
        /// </summary>
        public Func<DataGridRow, bool, int, RVGroupArrangementInsertion> GetBottomInsertionAdornerDrop;

        //-------------------------------------------------------------------------
        protected override void ProcessDropOnPosition(DataGridRow dragOnItem, Point positionOnItem)
        {
            // Hovering over the dragged row itself shows no marker and leaves the previous adorner
            // and indices in place.
            if( dragOnItem.Equals( DraggedElement ))
            {
                GroupArrangementInsertion.InsertionDrop = DropType.None;
                return;
            }
            var slideAudioElement = DraggedElement;
            // The panel index is discarded below; the source index passed on is the position of
            // the first active slide.
            int sourceIndex = _itemContainer.Children.IndexOf(slideAudioElement);
            RVDataGrid dataGrid = this.DragSource as RVDataGrid;
            ItemCollection coll = dataGrid.Items;
            int activeIndex = 0;
            foreach (object col in coll)
            {
                // All items must be slides here; with no active slide the index ends equal to the
                // item count.
                if ((col as RVDisplaySlide).IsActive)
                {
                    break;
                }
                activeIndex++;
            }
            sourceIndex = activeIndex;
            // Without a bottom delegate, the lower half falls through to the top-half handling and
            // inserts before the row.
            if (positionOnItem.Y > dragOnItem.ActualHeight / 2 && GetBottomInsertionAdornerDrop != null)
            {
                // Drop at bottom of the row
                // Get the bottom insertion adorner drop delegate, invoke it and get groupArrangementInsertion results
                if (positionOnItem.Y < dragOnItem.ActualHeight - 7)
                {
                    GroupArrangementInsertion = GetBottomInsertionAdornerDrop(dragOnItem, true, sourceIndex);
                }
                else
                {
                    GroupArrangementInsertion = GetBottomInsertionAdornerDrop(dragOnItem, false, sourceIndex);
                }
                // The marker uses the drop type and colour returned by the delegate, which takes
                // part in deciding the line's placement.
                ShowInsertionMarkerAfter(dragOnItem, GroupArrangementInsertion.InsertionDrop, GroupArrangementInsertion.BrushColor);
                ResetTopItemIndex(dragOnItem);
                return;
            }
            // Drop at top of the row
            // Get the top insertion adorner drop delegate, invoke it and get groupArrangementInsertion results
            if (GetTopInsertionAdornerDrop != null)
            {
                // The first 7 pixels of the row pass false in the same way for the upper half.
                if (positionOnItem.Y > 7)
                {
                    GroupArrangementInsertion = GetTopInsertionAdornerDrop(dragOnItem, true, sourceIndex);
                }
                else
                {
                    GroupArrangementInsertion = GetTopInsertionAdornerDrop(dragOnItem, false, sourceIndex);
                }
                ShowInsertionMarkerBefore(dragOnItem, GroupArrangementInsertion.InsertionDrop, GroupArrangementInsertion.BrushColor );
                // Reset top item index and bottom item index as dragged on item index.
                ResetBottomItemIndex(dragOnItem);
            }
        }
    }
}

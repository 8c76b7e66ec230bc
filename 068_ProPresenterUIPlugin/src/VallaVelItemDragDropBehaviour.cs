/*
 * Drag behaviour for VallaVelItem elements, built on the hit test at the pointer position and a
 * walk up the visual tree. A drag may start only over an item whose ScreenUse is not None. The
 * element dragged is that item's ScreenLabelElement.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ProPresenter.UI.Common;
using ProPresenter.UI.Common.DragDropFramework;

namespace ProPresenter.UI.Plugin
{
	public class VallaVelItemDragDropBehaviour : UIElementBehaviour
	{
		// Drag start methods
		public override UIElement GetDraggedElement(DragDropMouseEventArgs pt)
		{
            VallaVelItem item = null;
			HitTestResult result = VisualTreeHelper.HitTest(this.DragSource, pt.GetPosition(this.DragSource));
            if (result != null)
            {
                item = result.VisualHit.FindVisualParent<VallaVelItem>();
                // When the hit lands outside any item, a new VallaVelItem stands in, so its label
                // element is returned.
                if (item == null)
                    item = new VallaVelItem();
                   
            }
            return item.ScreenLabelElement;
		}

		public override bool IsDraggable(DragDropMouseEventArgs pt)
		{
           
            VallaVelItem item = null;
			HitTestResult result = VisualTreeHelper.HitTest(this.DragSource, pt.GetPosition(this.DragSource));
            if (result != null)
            {
                item = result.VisualHit.FindVisualParent<VallaVelItem>();
            }
            // Empty space, or an item without a screen use, cannot be dragged.
            if (item == null || item.ScreenUse == VallaVelUsageType.None)
                return false;
            return true;
		}
	}
}

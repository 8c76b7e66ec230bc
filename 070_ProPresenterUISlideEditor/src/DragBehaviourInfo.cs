/*
 * Holds drag state for a data grid: two item indices, the top and bottom rows, and the drop
 * position.
 */
using ProPresenter.UI.Common.DragDropFramework;
using System.Windows.Controls;

namespace ProPresenter.UI.SlideEditor
{
  internal class DragBehaviourInfo
  {
    public int rightItemIndex;
    public int leftItemIndex;

    public DataGridRow TopItem;
    public DataGridRow BottomItem;
    public DataGridOnDropPosition OnDropPosition;
  }
}

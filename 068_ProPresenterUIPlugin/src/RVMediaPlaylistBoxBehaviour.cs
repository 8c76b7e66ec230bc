using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ProPresenter.UI.Common.DragDropFramework;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Drag and drop of a playlist list box: besides the list box behaviour, it records at each
    /// drag-over the index of the item under the pointer (the item count below the last item, -1
    /// outside the list), where a drop inserts.
    /// </summary>
    public class RVMediaPlaylistBoxBehaviour : ListBoxBehaviour
    {
        public int Index { get; private set; } = -1;

        public override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            Index = -1;
            ItemsControl list = DropTarget as ItemsControl;
            if (list == null)
                return;
            DependencyObject hit = list.InputHitTest(e.GetPosition(list)) as DependencyObject;
            while (hit != null && hit != list)
            {
                if (hit is ListBoxItem)
                {
                    Index = list.ItemContainerGenerator.IndexFromContainer(hit);
                    return;
                }
                hit = VisualTreeHelper.GetParent(hit);
            }
            if (hit == list)
                Index = list.Items.Count;
        }
    }
}

/*
 * Returns the MaskStyle resource for SlideCue items, or null when the container is no
 * FrameworkElement or lacks it.
 */
using ProPresenter.DO.Cues;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Mask;

public class MaskStyleSelector : StyleSelector
{
    public override Style? SelectStyle(object item, DependencyObject container)
    {
        return item is SlideCue
            ? (container as FrameworkElement)?.TryFindResource("MaskStyle") as Style
            : base.SelectStyle(item, container);
    }
}

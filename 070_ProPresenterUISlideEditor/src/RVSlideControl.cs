using System.Windows;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.SlideEditor
{
    /// <summary>
    /// The list that shows a presentation's slides, each in an RVSlideItem.
    /// </summary>
    public class RVSlideControl : RVListBox
    {
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RVSlideItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is RVSlideItem;
        }
    }
}

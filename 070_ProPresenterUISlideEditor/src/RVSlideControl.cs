using System.Windows;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.SlideEditor
{
    /// <summary>
    /// The list that shows a presentation's slides, each in an RVSlideItem.
    /// </summary>
    public class RVSlideControl : RVListBox
    {
        public static readonly DependencyProperty ItemAspectRatioProperty =
            DependencyProperty.Register("ItemAspectRatio", typeof(double), typeof(RVSlideControl), new PropertyMetadata(4.0 / 3.0));

        /// <summary>Width over height of the slides listed (the output's), for the thumbnails' shape.</summary>
        public double ItemAspectRatio
        {
            get { return (double)GetValue(ItemAspectRatioProperty); }
            set { SetValue(ItemAspectRatioProperty, value); }
        }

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

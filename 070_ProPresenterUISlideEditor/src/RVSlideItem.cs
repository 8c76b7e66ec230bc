using System.Windows;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.SlideEditor
{
    /// <summary>
    /// The container of one slide in a slide list (RVSlideControl): it is highlighted while a drag
    /// hovers over it, and marks the slide last clicked.
    /// </summary>
    public class RVSlideItem : RVListBoxItem
    {
        public static readonly DependencyProperty IsHighlightedProperty =
            DependencyProperty.Register("IsHighlighted", typeof(bool), typeof(RVSlideItem), new PropertyMetadata(false));

        public static readonly DependencyProperty IsMouseOnMeProperty =
            DependencyProperty.Register("IsMouseOnMe", typeof(bool), typeof(RVSlideItem), new PropertyMetadata(false));

        public bool IsHighlighted
        {
            get { return (bool)GetValue(IsHighlightedProperty); }
            set { SetValue(IsHighlightedProperty, value); }
        }

        public bool IsMouseOnMe
        {
            get { return (bool)GetValue(IsMouseOnMeProperty); }
            set { SetValue(IsMouseOnMeProperty, value); }
        }

        public static readonly DependencyProperty IsActiveProperty =
            DependencyProperty.Register("IsActive", typeof(bool), typeof(RVSlideItem), new PropertyMetadata(false));

        /// <summary>True for the item of the slide (prop, mask) showing on the output.</summary>
        public bool IsActive
        {
            get { return (bool)GetValue(IsActiveProperty); }
            set { SetValue(IsActiveProperty, value); }
        }
    }
}

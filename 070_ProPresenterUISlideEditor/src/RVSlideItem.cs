using System.Windows;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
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

        public RVSlideItem()
        {
        }

        /// <summary>An item standing on its own (outside a slide list) for the slide.</summary>
        public RVSlideItem(IRVDisplaySlide slide)
        {
            Content = slide;
        }

        public static readonly DependencyProperty SlideLabelVisibilityProperty =
            DependencyProperty.Register("SlideLabelVisibility", typeof(Visibility), typeof(RVSlideItem), new PropertyMetadata(Visibility.Visible));

        /// <summary>Whether the slide's label is shown under it.</summary>
        public Visibility SlideLabelVisibility
        {
            get { return (Visibility)GetValue(SlideLabelVisibilityProperty); }
            set { SetValue(SlideLabelVisibilityProperty, value); }
        }

        public static readonly DependencyProperty IsSlideEnabledProperty =
            DependencyProperty.Register("IsSlideEnabled", typeof(bool), typeof(RVSlideItem), new PropertyMetadata(true));

        /// <summary>False for a slide switched off (shown dimmed).</summary>
        public bool IsSlideEnabled
        {
            get { return (bool)GetValue(IsSlideEnabledProperty); }
            set { SetValue(IsSlideEnabledProperty, value); }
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

/*
 * Defines two IRVControl types: RVScrollBar, a ScrollBar with its own theme style key and
 * Loaded/Unloaded subscriptions, and RVScrollViewer, which does the same and also gates
 * mouse-wheel scrolling. RVScrollViewer finds its vertical scroll bar when its template is
 * applied. After that it passes wheel input to the base ScrollViewer only while that bar is
 * visible and enabled.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Custom ScrollBar
    /// </summary>
    public class RVScrollBar : ScrollBar, IRVControl
    {
        public RVScrollBar()
        {
            Loaded += RVScrollBar_Loaded;
            Unloaded += RVScrollBar_Unloaded;
        }

        static RVScrollBar()
        {
            // This runs once for the type. The scroll bar's default template must come from a
            // theme style keyed by RVScrollBar.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RVScrollBar), new FrameworkPropertyMetadata(typeof(RVScrollBar)));
        }

        private void RVScrollBar_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void RVScrollBar_Loaded(object sender, RoutedEventArgs e)
        {
        }
    }
    //RVScrollViewer
    /// <summary>
    /// Custom ScrollViewer that only scrolls on the mouse wheel while its vertical scroll bar is visible and enabled
    /// </summary>
    public class RVScrollViewer : ScrollViewer, IRVControl
    {
        /// <summary>
        /// This stays null until OnApplyTemplate runs. It remains null if the template has no
        /// PART_VerticalScrollBar ScrollBar, and then the wheel never scrolls this viewer.
        /// </summary>
        ScrollBar verticalScrollbar;

        public RVScrollViewer()
        {
            Loaded += RVScrollViewer_Loaded;
            Unloaded += RVScrollViewer_Unloaded;
        }

        static RVScrollViewer()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RVScrollViewer), new FrameworkPropertyMetadata(typeof(RVScrollViewer)));
        }

        private void RVScrollViewer_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void RVScrollViewer_Loaded(object sender, RoutedEventArgs e)
        {
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // The as cast gives null when the part is missing or is not a ScrollBar.
            verticalScrollbar = GetTemplateChild("PART_VerticalScrollBar") as ScrollBar;
        }

        protected override void OnMouseWheel(System.Windows.Input.MouseWheelEventArgs e)
        {
            // When any check fails, the base handler is skipped and the event is left as it
            // arrived. If not already handled, it keeps bubbling to ancestors such as an outer
            // scroller.
            if (verticalScrollbar != null &&
                verticalScrollbar.Visibility == Visibility.Visible &&
                verticalScrollbar.IsEnabled == true)
            {
                base.OnMouseWheel(e);
            }
        }
    }
}

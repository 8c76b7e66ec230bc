using System.Windows;
using System.Windows.Controls;
using ProPresenter.BO.RenderingEngine.Entities.Interface;

namespace ProPresenter.UI.SlideEditor
{
    /// <summary>
    /// Hosts the timeline's items; its Timeline gives the unit the item positions are measured in.
    /// </summary>
    public class RVTimelineViewer : Control
    {
        public static readonly DependencyProperty TimelineProperty =
            DependencyProperty.Register("Timeline", typeof(IRVTimeline), typeof(RVTimelineViewer));

        public IRVTimeline Timeline
        {
            get { return (IRVTimeline)GetValue(TimelineProperty); }
            set { SetValue(TimelineProperty, value); }
        }
    }
}

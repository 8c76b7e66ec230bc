/*
 * A timeline section variant that carries a group name as a dependency property. Its static
 * metadata overrides give it its own default style, a cornflower-blue background and moving turned
 * off.
 */
using System.Windows;
using System.Windows.Media;

namespace ProPresenter.UI.PresentationView.PresentationTimeline;

public class TimelineSectionGroup : TimelineSection
{
    public static readonly DependencyProperty GroupNameProperty = DependencyProperty.Register(
        "GroupName",
        typeof(string),
        typeof(TimelineSectionGroup));

    static TimelineSectionGroup()
    {
        DefaultStyleKeyProperty.OverrideMetadata(typeof(TimelineSectionGroup),
            new FrameworkPropertyMetadata(typeof(TimelineSectionGroup)));
        BackgroundProperty.OverrideMetadata(typeof(TimelineSectionGroup),
            new FrameworkPropertyMetadata(Brushes.CornflowerBlue));
        // Only the default changes here, so a style or a local value can still set AllowMove.
        AllowMoveProperty.OverrideMetadata(typeof(TimelineSectionGroup), new FrameworkPropertyMetadata(false));
    }

    public string GroupName
    {
        get => (string)GetValue(GroupNameProperty);
        set => SetValue(GroupNameProperty, value);
    }
}

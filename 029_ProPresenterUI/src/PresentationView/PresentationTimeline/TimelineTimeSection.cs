/*
 * A timeline section that cannot be moved or selected and shows sub-tick marks. OnApplyTemplate
 * looks up the template's sub-ticks panel, and both template application and any SubTickCount
 * change rebuild its tick borders through UpdateSubTicks.
 */
using System.Windows;
using System.Windows.Controls;
using Pro.UI.Themes;

namespace ProPresenter.UI.PresentationView.PresentationTimeline;

[TemplatePart(Name = PART_SUB_TICKS_PANEL, Type = typeof(Panel))]
public class TimelineTimeSection : TimelineSection
{
    private const string PART_SUB_TICKS_PANEL = "PART_SubTicksPanel";

    public static readonly DependencyProperty SubTickCountProperty = DependencyProperty.Register(
        "SubTickCount",
        typeof(int),
        typeof(TimelineTimeSection),
        new FrameworkPropertyMetadata(OnSubTickCountPropertyChanged));

    /// <summary>
    /// Null until the template is applied, or when the template has no Panel under that name.
    /// </summary>
    private Panel _subTicksPanel;

    public int SubTickCount
    {
        get => (int)GetValue(SubTickCountProperty);
        set => SetValue(SubTickCountProperty, value);
    }

    static TimelineTimeSection()
    {
        DefaultStyleKeyProperty.OverrideMetadata(typeof(TimelineTimeSection),
            new FrameworkPropertyMetadata(typeof(TimelineTimeSection)));
        AllowMoveProperty.OverrideMetadata(typeof(TimelineTimeSection), new FrameworkPropertyMetadata(false));
        AllowSelectProperty.OverrideMetadata(typeof(TimelineTimeSection), new FrameworkPropertyMetadata(false));
    }

    public override void OnApplyTemplate()
    {
        _subTicksPanel = GetTemplateChild(PART_SUB_TICKS_PANEL) as Panel;
        UpdateSubTicks();
    }

    private static void OnSubTickCountPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((TimelineTimeSection)d).UpdateSubTicks();
    }

    private void UpdateSubTicks()
    {
        // A SubTickCount change made before the template is applied ends here, and OnApplyTemplate
        // later rebuilds the ticks with the current count.
        if (_subTicksPanel == null)
        {
            return;
        }

        // Clearing first stops repeated updates from stacking extra borders.
        _subTicksPanel.Children.Clear();

        // Adds count minus one borders, each drawing only a one-unit left edge. A count of 4 gives
        // 3 borders, and a count of 0, 1 or any negative value gives none.
        for (int i = 0; i < SubTickCount - 1; i++)
        {
            _subTicksPanel.Children.Add(new Border()
            {
                HorizontalAlignment = HorizontalAlignment.Right,
                BorderThickness = new Thickness(1, 0, 0, 0),
                BorderBrush = Brushes.GetBrush(Brushes.TimelineTickMark),
            });
        }
    }
}

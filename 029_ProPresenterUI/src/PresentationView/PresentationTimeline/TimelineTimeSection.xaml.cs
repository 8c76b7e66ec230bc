/*
 * A timeline section that can't be moved or selected, and whose template panel gets vertical tick
 * lines between sub-intervals. The panel is looked up when the template is applied. The ticks are
 * rebuilt then and whenever SubTickCount changes, and a rebuild does nothing while the panel is
 * missing.
 */
using Pro.UI.Themes;

using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.PresentationView.PresentationTimeline;

[TemplatePart(Name = PART_SUB_TICKS_PANEL, Type = typeof(Panel))]
public class TimelineTimeSection : TimelineSection
{
	private const string PART_SUB_TICKS_PANEL = "PART_SubTicksPanel";

	private Panel? _subTicksPanel;

	public static readonly DependencyProperty SubTickCountProperty =
		DependencyProperty.Register(
			nameof(SubTickCount),
			typeof(int),
			typeof(TimelineTimeSection),
			new FrameworkPropertyMetadata((OnSubTickCountPropertyChanged))
		);

	public int SubTickCount
	{
		get => (int)GetValue(SubTickCountProperty);
		set => SetValue(SubTickCountProperty, value);
	}

	static TimelineTimeSection()
	{
		DefaultStyleKeyProperty.OverrideMetadata(typeof(TimelineTimeSection), new FrameworkPropertyMetadata(typeof(TimelineTimeSection)));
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
		if (d is not TimelineTimeSection section)
		{
			return;
		}

		section.UpdateSubTicks();
	}

	private void UpdateSubTicks()
	{
		if (_subTicksPanel is null)
		{
			return;
		}

		// Clearing first stops repeated rebuilds from stacking extra lines.
		_subTicksPanel.Children.Clear();

		// Dividing a section into SubTickCount parts needs one line fewer than the count, so a
		// count of 4 adds 3 borders, and a count of 1, 0 or below adds none.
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

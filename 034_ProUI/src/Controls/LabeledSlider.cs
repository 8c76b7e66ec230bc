/*
 * A Slider whose template holds a LabeledTickBar for text labels. OnApplyTemplate finds the thumb
 * and the tick bar and binds the tick bar's ReservedSpace to the thumb's length along the slider.
 * It also copies Minimum and Maximum to the tick bar. The two range overrides keep those values in
 * step afterwards.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace Pro.UI.Controls;

[TemplatePart(Name = PartBottomTickBar, Type = typeof(LabeledTickBar))]
[TemplatePart(Name = PartThumb, Type = typeof(Thumb))]
public class LabeledSlider : Slider
{
	private const string PartBottomTickBar = "PART_BottomTick";
	private const string PartThumb = "PART_Thumb";

	public static readonly DependencyProperty LabelsProperty;

	private LabeledTickBar? _bottomTickBar;

	static LabeledSlider()
	{
		LabelsProperty = DependencyProperty.Register(
			nameof(Labels),
			typeof(ObservableCollection<string>),
			typeof(LabeledSlider));

		DefaultStyleKeyProperty.OverrideMetadata(
			typeof(LabeledSlider),
			new FrameworkPropertyMetadata(typeof(LabeledSlider)));
	}

	public ObservableCollection<string> Labels
	{
		get => (ObservableCollection<string>)GetValue(LabelsProperty);
		set => SetValue(LabelsProperty, value);
	}

	public override void OnApplyTemplate()
	{
		base.OnApplyTemplate();
		// If either template part is missing or has the wrong type, the binding and the range copy
		// are skipped.
		var thumb = GetTemplateChild(PartThumb) as Thumb;
		_bottomTickBar = GetTemplateChild(PartBottomTickBar) as LabeledTickBar;

		if (thumb != null && _bottomTickBar != null)
		{
			// The reserved space is the thumb's length along the track: its height when vertical
			// and its width otherwise. This lets the tick bar place labels at the thumb's centre
			// positions. Orientation is only read here, when the template is applied.
			_bottomTickBar.SetBinding(
				TickBar.ReservedSpaceProperty,
				new Binding
				{
					Source = thumb,
					Path = Orientation == Orientation.Vertical
						? new PropertyPath(ActualHeightProperty)
						: new PropertyPath(ActualWidthProperty)
				});

			_bottomTickBar.Minimum = Minimum;
			_bottomTickBar.Maximum = Maximum;
		}
	}

	protected override void OnMaximumChanged(double oldMaximum, double newMaximum)
	{
		base.OnMaximumChanged(oldMaximum, newMaximum);

		// Before a template is applied, there is no tick bar to update. The value is copied later
		// by OnApplyTemplate.
		if (_bottomTickBar != null)
			_bottomTickBar.Maximum = newMaximum;
	}

	protected override void OnMinimumChanged(double oldMinimum, double newMinimum)
	{
		base.OnMinimumChanged(oldMinimum, newMinimum);

		if (_bottomTickBar != null)
			_bottomTickBar.Minimum = newMinimum;
	}
}

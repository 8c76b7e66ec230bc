/*
 * A TickBar that draws text at each entry of Ticks instead of tick marks. Text is drawn only when
 * placed Top or Bottom, and nothing is drawn for Left or Right. Each tick value is mapped onto the
 * bar's width minus ReservedSpace, shifted right by half of ReservedSpace. Its label is then
 * centred on that point.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Media;
using Pro.UI.Utility;

namespace Pro.UI.Controls;

public class LabeledTickBar : TickBar
{
	public static readonly DependencyProperty LabelsProperty = DependencyProperty.Register(
		"Labels",
		typeof(ObservableCollection<string>),
		typeof(LabeledTickBar));

	public ObservableCollection<string> Labels
	{
		get => (ObservableCollection<string>)GetValue(LabelsProperty);
		set => SetValue(LabelsProperty, value);
	}

	protected override void OnRender(DrawingContext dc)
	{
		var range = Maximum - Minimum;
		var xScale = 1.0;
		var offset = new Point(0, 0);

		var halfReservedSpace = ReservedSpace * 0.5;
		var s = new Size(ActualWidth, ActualHeight);

		var tickFrequency = TickFrequency;

		switch (Placement)
		{
			case TickBarPlacement.Top:
			case TickBarPlacement.Bottom:
				// Example: ActualWidth 220, ReservedSpace 20, Minimum 0, Maximum 10. The usable
				// width becomes 200, offset is 10 and xScale is 20, so tick 5 lands at x = 5·20 +
				// 10 = 110.
				s.Width -= ReservedSpace;
				offset = new Point(halfReservedSpace, 0);
				xScale = s.Width / range;
				break;
			case TickBarPlacement.Left:
			case TickBarPlacement.Right:
				break;
		}

		if (Placement == TickBarPlacement.Bottom || Placement == TickBarPlacement.Top)
		{
			if (tickFrequency > 0.0)
			{
				var minimumFrequency = (Maximum - Minimum) / s.Width;
				if (tickFrequency < minimumFrequency)
					tickFrequency = minimumFrequency;
			}

			var ticks = Ticks;

			if (ticks == null || ticks.Count < 0)
				return;

			for (var i = 0; i < ticks.Count; ++i)
			{
				if (ticks[i] < Minimum && ticks[i] > Maximum)
					continue;

				var tickX = (ticks[i] - Minimum) * xScale + offset.X;
				// When Labels has any entries, tick i takes label i by the same index. Otherwise
				// the tick value is cut to an integer, so 2.7 shows as "2".
				var text = Labels is not null && Labels.Count > 0 ? Labels[i] : ((int)ticks[i]).ToString();

				var dpi = VisualTreeHelper.GetDpi(this);
				// Font, size and brush come from the inherited TextElement properties. The DPI is
				// passed so the text is laid out for the screen's pixel density.
				var formattedText = new FormattedText(
					text,
					CultureInfo.CurrentCulture,
					FlowDirection.LeftToRight,
					new Typeface(
						TextElement.GetFontFamily(this),
						TextElement.GetFontStyle(this),
						TextElement.GetFontWeight(this),
						TextElement.GetFontStretch(this)),
					TextElement.GetFontSize(this),
				TextElement.GetForeground(this)!,
				dpi.PixelsPerDip);

				var width = formattedText.Width / 2;
				// Subtracting half the text width centres the label on the tick. The top of the
				// text sits at y = 0.
				dc.DrawText(formattedText, new Point(tickX - width, offset.Y));
			}
		}
	}
}

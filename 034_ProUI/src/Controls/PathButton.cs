/*
 * A button whose content is a PathControl bound to its PathType, its StrokeThickness and its
 * Foreground (as both fill and stroke), with the button itself sized 18 by 18.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Pro.UI.Controls;
public class PathButton : Button
{
	public PathType PathType
	{
		get => (PathType)GetValue(PathTypeProperty);
		set => SetValue(PathTypeProperty, value);
	}

	public double StrokeThickness
	{
		get => (double)GetValue(StrokeThicknessProperty);
		set => SetValue(StrokeThicknessProperty, value);
	}

	public static readonly DependencyProperty PathTypeProperty =
		DependencyProperty.Register(nameof(PathType), typeof(PathType), typeof(PathButton));

	public static readonly DependencyProperty StrokeThicknessProperty =
		DependencyProperty.Register(
			name: nameof(StrokeThickness),
			propertyType: typeof(double),
			ownerType: typeof(PathButton),
			typeMetadata: new FrameworkPropertyMetadata(2.0));

	public PathButton()
	{
		var path = new PathControl();
		path.SetBinding(PathControl.PathTypeProperty, new Binding(nameof(PathType)) { Source = this });
		path.SetBinding(PathControl.FillProperty, new Binding(nameof(Foreground)) { Source = this });
		path.SetBinding(PathControl.StrokeProperty, new Binding(nameof(Foreground)) { Source = this });
		path.SetBinding(PathControl.StrokeThicknessProperty, new Binding(nameof(StrokeThickness)) { Source = this });
		// SetCurrentValue lets a Width or Height given in markup replace the 18.
		SetCurrentValue(WidthProperty, 18.0);
		SetCurrentValue(HeightProperty, 18.0);
		Content = path;
	}
}

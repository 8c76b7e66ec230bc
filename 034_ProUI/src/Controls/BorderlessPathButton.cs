/*
 * Builds a button whose content is a PathControl driven by the button's own properties: PathType
 * and StrokeThickness are bound one-to-one, and Foreground is bound to both the path's Fill and
 * its Stroke. The path's size starts from an application resource and is later overridden by
 * PathWidth and PathHeight through their change callbacks. Every one of these links reaches the
 * path through Content, so they only work while Content is still that PathControl.
 */
using System.Windows;
using System.Windows.Data;
using Pro.UI.Themes;

namespace Pro.UI.Controls;

public class BorderlessPathButton : BorderlessButton
{
	public static readonly DependencyProperty PathTypeProperty =
		DependencyProperty.Register(
			name: nameof(PathType),
			propertyType: typeof(PathType),
			ownerType: typeof(BorderlessPathButton));

	/// <summary>
	/// The default is 0 and the callback runs only on a change, so the path keeps the resource size
	/// until PathWidth gets a non-zero value; setting it to 0 first is not a change and does
	/// nothing.
	/// </summary>
	public static readonly DependencyProperty PathWidthProperty =
		DependencyProperty.Register(
			name: nameof(PathWidth),
			propertyType: typeof(double),
			ownerType: typeof(BorderlessPathButton),
			typeMetadata: new FrameworkPropertyMetadata(OnPathWidthPropertyChanged));

	public static readonly DependencyProperty PathHeightProperty =
		DependencyProperty.Register(
			name: nameof(PathHeight),
			propertyType: typeof(double),
			ownerType: typeof(BorderlessPathButton),
			typeMetadata: new FrameworkPropertyMetadata(OnPathHeightPropertyChanged));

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

	public double PathWidth
	{
		get => (double)GetValue(PathWidthProperty);
		set => SetValue(PathWidthProperty, value);
	}

	public double PathHeight
	{
		get => (double)GetValue(PathHeightProperty);
		set => SetValue(PathHeightProperty, value);
	}

	public static readonly DependencyProperty StrokeThicknessProperty =
		DependencyProperty.Register(
			name: nameof(StrokeThickness),
			propertyType: typeof(double),
			ownerType: typeof(BorderlessPathButton),
			typeMetadata: new FrameworkPropertyMetadata(2.0));

	/// <summary>
	/// Returns null once Content holds anything other than a PathControl, which turns the size
	/// callbacks and Bind into silent no-ops.
	/// </summary>
	private PathControl? Path => Content as PathControl;

	private static void OnPathWidthPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		((BorderlessPathButton)d).Path?.SetCurrentValue(WidthProperty, (double)e.NewValue);
	}

	private static void OnPathHeightPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		((BorderlessPathButton)d).Path?.SetCurrentValue(HeightProperty, (double)e.NewValue);
	}

	public BorderlessPathButton()
	{
		// Content has to be assigned before the Bind calls and the size lines, because they reach
		// the path through Path, which reads Content.
		Content = new PathControl();
		Bind(PathControl.PathTypeProperty, nameof(PathType));
		Bind(PathControl.FillProperty, nameof(Foreground));
		Bind(PathControl.StrokeProperty, nameof(Foreground));
		Bind(PathControl.StrokeThicknessProperty, nameof(StrokeThickness));
		Path?.SetCurrentValue(WidthProperty, (double)Application.Current.TryFindResource(Constants.BorderlessPathButtonPathDefaultSize));
		Path?.SetCurrentValue(HeightProperty, (double)Application.Current.TryFindResource(Constants.BorderlessPathButtonPathDefaultSize));
	}

	private void Bind(DependencyProperty target, string property)
	{
		Path?.SetBinding(target, new Binding(property)
		{
			Source = this
		});
	}
}

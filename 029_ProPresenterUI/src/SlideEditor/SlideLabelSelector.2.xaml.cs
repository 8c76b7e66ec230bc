/*
 * Pairs a user control with a viewport source that asks an event handler for its rectangle, and a
 * style selector for numeric menu items.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using Pro.Common.Mathematics;

namespace ProPresenter.UI.SlideEditor;

/// <summary>
/// Interaction logic for SlideLabelSelector.xaml
/// </summary>
public partial class SlideLabelSelector : UserControl {

	/// <summary>
	/// Sets up the initial conditions.
	/// </summary>
	public SlideLabelSelector() => InitializeComponent();

} // end class SlideLabelSelector

public class ViewportRequestor {
	/// <summary>
	/// With several handlers, the last one's result wins; with none, Rect&lt;double&gt;.Empty is
	/// returned.
	/// </summary>
	public Rect<double> Viewport => Request?.Invoke() ?? Rect<double>.Empty;
	public event Func<Rect<double>> Request;
}

public class ZoomFactorItemStyleSelector : StyleSelector {
	public override Style SelectStyle(object item, DependencyObject container) {
		FrameworkElement menu_item = container as FrameworkElement;
		// Only double items get the resource style; a container that isn't a FrameworkElement
		// yields null.
		return (item is double)
			? menu_item?.FindResource("ZoomFactorContextMenuItemStyle") as Style
			: base.SelectStyle(item, container);
	}
}

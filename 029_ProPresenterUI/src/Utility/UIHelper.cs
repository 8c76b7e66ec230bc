/*
 * Declares a bool attached property that any WPF element can carry, with static get and set
 * accessors; no metadata is given, so an element that never sets it reads false.
 */
using System.Windows;

namespace ProPresenter.UI.Utility;

public static class UIHelper
{
	public static readonly DependencyProperty ContentTriggeredProperty =
		DependencyProperty.RegisterAttached(
			"ContentTriggered",
			typeof(bool),
			typeof(UIHelper));

	private const string ContentTriggeredString = "ContentTriggered";

	public static bool GetContentTriggered(DependencyObject element)
		=> (bool) element.GetValue(ContentTriggeredProperty);

	public static void SetContentTriggered(DependencyObject element, bool value)
		=> element.SetValue(ContentTriggeredProperty, value);
}

/*
 * Code-behind for the registration error message content. The title and detail to show, and the
 * user's remove-data choice, are dependency properties that the markup binds to.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Registration;

/// <summary>
/// Message dialog content for a registration data error: title, detail, and a box the user ticks
/// to remove the registration data.
/// </summary>
public partial class ActivationInfoErrorContent : UserControl
{
	public static readonly DependencyProperty ErrorTitleProperty = DependencyProperty.Register(nameof(ErrorTitle), typeof(string), typeof(ActivationInfoErrorContent));

	public static readonly DependencyProperty ErrorInfoProperty = DependencyProperty.Register(nameof(ErrorInfo), typeof(string), typeof(ActivationInfoErrorContent));

	/// <summary>
	/// Defaults to false, so the data stays unless the user ticks the box. It binds two-way by
	/// default, so the choice reaches a bound source without Mode=TwoWay.
	/// </summary>
	public static readonly DependencyProperty RemoveDataProperty = DependencyProperty.Register(nameof(RemoveData), typeof(bool), typeof(ActivationInfoErrorContent),
		new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

	public ActivationInfoErrorContent()
	{
		InitializeComponent();
	}

	public string ErrorTitle
	{
		get => (string)GetValue(ErrorTitleProperty);
		set => SetValue(ErrorTitleProperty, value);
	}

	public string ErrorInfo
	{
		get => (string)GetValue(ErrorInfoProperty);
		set => SetValue(ErrorInfoProperty, value);
	}

	public bool RemoveData
	{
		get => (bool)GetValue(RemoveDataProperty);
		set => SetValue(RemoveDataProperty, value);
	}
}

using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.UnifiedOnboarding;

/// <summary>
/// Reusable destination choices, shared by the onboarding pages so the same
/// destination-choice UI lives in one file.
/// </summary>
public partial class UnifiedOnboardingDestinationChoices : UserControl
{
	/// <summary>
	/// Identifies which page hosts these destination choices.
	/// </summary>
	public static readonly DependencyProperty PageProperty = DependencyProperty.Register(
		nameof(Page),
		typeof(string),
		typeof(UnifiedOnboardingDestinationChoices),
		new PropertyMetadata(string.Empty));

	/// <summary>
	/// Defaults to a 24-unit top margin above the heading; hosts may override it.
	/// </summary>
	public static readonly DependencyProperty HeadingMarginProperty = DependencyProperty.Register(
		nameof(HeadingMargin),
		typeof(Thickness),
		typeof(UnifiedOnboardingDestinationChoices),
		new PropertyMetadata(new Thickness(0, 24, 0, 0)));

	/// <summary>
	/// Loads the shared choices' XAML.
	/// </summary>
	public UnifiedOnboardingDestinationChoices()
	{
		InitializeComponent();
	}

	public string Page
	{
		get => (string)GetValue(PageProperty);
		set => SetValue(PageProperty, value);
	}

	public Thickness HeadingMargin
	{
		get => (Thickness)GetValue(HeadingMarginProperty);
		set => SetValue(HeadingMarginProperty, value);
	}
}

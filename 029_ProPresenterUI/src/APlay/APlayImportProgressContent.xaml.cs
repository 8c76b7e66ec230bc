/*
 * Code-behind for the APlay import progress view. It holds five dependency properties that the
 * markup binds to and that a host sets or binds, with no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ProPresenter.UI.APlay;

/// <summary>
/// Progress content of an APlay import: title, detail line, progress fraction (0 to 1) and a
/// cancel button.
/// </summary>
public partial class APlayImportProgressContent : UserControl
{
	/// <summary>
	/// Registered without metadata, so the string properties and CancelCommand default to null and
	/// Fraction defaults to 0.
	/// </summary>
	public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(nameof(Title), typeof(string), typeof(APlayImportProgressContent));

	public static readonly DependencyProperty DetailProperty = DependencyProperty.Register(nameof(Detail), typeof(string), typeof(APlayImportProgressContent));

	/// <summary>
	/// No coercion or validation is registered, so values outside 0 to 1 reach the markup
	/// unchanged.
	/// </summary>
	public static readonly DependencyProperty FractionProperty = DependencyProperty.Register(nameof(Fraction), typeof(double), typeof(APlayImportProgressContent));

	public static readonly DependencyProperty CancelToolTipProperty = DependencyProperty.Register(nameof(CancelToolTip), typeof(string), typeof(APlayImportProgressContent));

	public static readonly DependencyProperty CancelCommandProperty = DependencyProperty.Register(nameof(CancelCommand), typeof(ICommand), typeof(APlayImportProgressContent));

	public APlayImportProgressContent()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Bindings and styles set these properties through SetValue directly and skip the wrappers, so
	/// logic added to a setter would not run for them.
	/// </summary>
	public string Title
	{
		get => (string)GetValue(TitleProperty);
		set => SetValue(TitleProperty, value);
	}

	public string Detail
	{
		get => (string)GetValue(DetailProperty);
		set => SetValue(DetailProperty, value);
	}

	public double Fraction
	{
		get => (double)GetValue(FractionProperty);
		set => SetValue(FractionProperty, value);
	}

	public string CancelToolTip
	{
		get => (string)GetValue(CancelToolTipProperty);
		set => SetValue(CancelToolTipProperty, value);
	}

	public ICommand CancelCommand
	{
		get => (ICommand)GetValue(CancelCommandProperty);
		set => SetValue(CancelCommandProperty, value);
	}
}

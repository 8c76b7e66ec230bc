/*
 * Code-behind for a four-button paragraph alignment picker. SelectedAlignment binds two-way by
 * default and starts as Left, AutomationIdPrefix derives automation IDs for the four buttons, and
 * a click raises AlignmentChanged with the current SelectedAlignment.
 */
using System;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using Pro.Text;

namespace Pro.UI.Controls;

public partial class ParagraphAlignmentSelector : UserControl
{
	public static readonly DependencyProperty SelectedAlignmentProperty =
		DependencyProperty.Register(
			nameof(SelectedAlignment),
			typeof(ParagraphAlignment?),
			typeof(ParagraphAlignmentSelector),
			new FrameworkPropertyMetadata(ParagraphAlignment.Left, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault)
		);

	public static readonly DependencyProperty AutomationIdPrefixProperty =
		DependencyProperty.Register(
			nameof(AutomationIdPrefix),
			typeof(string),
			typeof(ParagraphAlignmentSelector),
			new PropertyMetadata(propertyChangedCallback: OnAutomationIdPrefixChanged));

	private static void OnAutomationIdPrefixChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
	{
		var selector = (ParagraphAlignmentSelector)sender;
		(RadioToggleButton button, string suffix)[] mappings =
		[
			(selector.LeftAlignmentButton, "left"),
			(selector.CenterAlignmentButton, "center"),
			(selector.RightAlignmentButton, "right"),
			(selector.JustifiedAlignmentButton, "justified")
		];

		// A prefix such as "toolbar" gives "toolbar.left", "toolbar.center", "toolbar.right" and
		// "toolbar.justified"; a null or empty prefix clears all four IDs instead of producing
		// ".left" and so on.
		var newBase = e.NewValue as string;
		foreach (var (button, suffix) in mappings)
		{
			if (string.IsNullOrEmpty(newBase))
			{
				button.ClearValue(AutomationProperties.AutomationIdProperty);
			}
			else
			{
				AutomationProperties.SetAutomationId(button, $"{newBase}.{suffix}");
			}
		}
	}

	public ParagraphAlignment? SelectedAlignment
	{
		get => (ParagraphAlignment?)GetValue(SelectedAlignmentProperty);
		set => SetValue(SelectedAlignmentProperty, value);
	}

	public string? AutomationIdPrefix
	{
		get => (string?)GetValue(AutomationIdPrefixProperty);
		set => SetValue(AutomationIdPrefixProperty, value);
	}

	public event Action<ParagraphAlignment?>? AlignmentChanged;

	public ParagraphAlignmentSelector()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Reports whatever SelectedAlignment holds when this handler runs, so a null value is passed
	/// on as is.
	/// </summary>
	private void ParagraphAlignmentRadioButtonClick(object sender, RoutedEventArgs e)
	{
		AlignmentChanged?.Invoke(SelectedAlignment);
	}
}

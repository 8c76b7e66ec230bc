/*
 * Edits an optional end time as text and keeps it in step with the EndTime and HasEndTime
 * properties in both directions. Changes to EndTime or HasEndTime rebuild the private Text
 * property through UpdateText. Edits to Text are parsed by TextChanged into EndTime and
 * HasEndTime, and the text is then written back in normalized form. The shared _ignoreChange flag
 * stops each side's own writes from re-entering the other, and PreviewTextInput filters keystrokes
 * before they reach the text.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.Common.Time;

namespace ProPresenter.UI.Timer;

public partial class ElapseTimeEndTextBox : UserControl
{
	/// <summary>
	/// True while UpdateText or TextChanged is writing properties, so the change callbacks raised
	/// by those writes return at once instead of looping.
	/// </summary>
	private bool _ignoreChange;

	public static readonly DependencyProperty AllowNegativeValuesProperty = DependencyProperty.Register(nameof(AllowNegativeValues), typeof(bool), typeof(ElapseTimeEndTextBox));

	public static readonly DependencyProperty EndTimeProperty = DependencyProperty.Register(nameof(EndTime), typeof(TimeSlice), typeof(ElapseTimeEndTextBox), new FrameworkPropertyMetadata(OnEndTimePropertyChanged));

	public static readonly DependencyProperty HasEndTimeProperty = DependencyProperty.Register(nameof(HasEndTime), typeof(bool), typeof(ElapseTimeEndTextBox), new FrameworkPropertyMetadata(OnHasEndTimePropertyChanged));

	/// <summary>
	/// Private and defaulting to an empty string; an empty value is what stands for no end time.
	/// </summary>
	private static readonly DependencyProperty TextProperty = DependencyProperty.Register(nameof(Text), typeof(string), typeof(ElapseTimeEndTextBox), new FrameworkPropertyMetadata(string.Empty, OnTextPropertyChanged));

	public bool AllowNegativeValues
	{
		get => (bool)GetValue(AllowNegativeValuesProperty);
		set => SetValue(AllowNegativeValuesProperty, value);
	}

	public TimeSlice EndTime
	{
		get => (TimeSlice)GetValue(EndTimeProperty);
		set => SetValue(EndTimeProperty, value);
	}

	public bool HasEndTime
	{
		get => (bool)GetValue(HasEndTimeProperty);
		set => SetValue(HasEndTimeProperty, value);
	}

	private string Text
	{
		get => (string)GetValue(TextProperty);
		set => SetValue(TextProperty, value);
	}

	/// <summary>
	/// Matches text that starts with a digit or ends with a colon; the pattern below also accepts a
	/// leading minus sign.
	/// </summary>
	[GeneratedRegex("^[0-9]|:$")]
	private static partial Regex ValidInputRegex();

	[GeneratedRegex("^[-0-9]|:$")]
	private static partial Regex ValidInputAllowNegRegex();

	private static void OnEndTimePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		((ElapseTimeEndTextBox)d).EndTimeChanged((TimeSlice)e.NewValue);
	}

	private static void OnHasEndTimePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		((ElapseTimeEndTextBox)d).HasEndTimeChanged((bool)e.NewValue);
	}

	private static void OnTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		((ElapseTimeEndTextBox)d).TextChanged((string)e.NewValue);
	}

	public ElapseTimeEndTextBox()
	{
		InitializeComponent();
	}

	private void EndTimeInput_PreviewTextInput(object sender, TextCompositionEventArgs e)
	{
		// Setting Handled to true drops the typed text. The minus-accepting pattern is used only
		// when AllowNegativeValues is on and the text is not a newline; every other case is
		// checked against the digit-and-colon pattern.
		e.Handled = e.Text != Environment.NewLine && AllowNegativeValues ? !ValidInputAllowNegRegex().IsMatch(e.Text) : !ValidInputRegex().IsMatch(e.Text);
	}

	private void EndTimeChanged(TimeSlice endTime)
	{
		UpdateText(endTime, HasEndTime);
	}

	private void HasEndTimeChanged(bool hasEndTime)
	{
		UpdateText(EndTime, hasEndTime);
	}

	private void UpdateText(TimeSlice endTime, bool hasEndTime)
	{
		if (_ignoreChange)
		{
			return;
		}

		_ignoreChange = true;
		// With hasEndTime false the box shows an empty string, whatever EndTime holds.
		string text = string.Empty;
		if (hasEndTime)
		{
			text = TimeSliceHelper.TimeSliceToString(endTime, false);
		}

		// SetCurrentValue changes the value without replacing any binding on Text.
		SetCurrentValue(TextProperty, text);

		_ignoreChange = false;
	}

	private void TextChanged(string timeString)
	{
		if (_ignoreChange)
		{
			return;
		}

		_ignoreChange = true;

		TimeSlice timeSlice = TimeSlice.Zero;
		// Empty or null text means no end time, so EndTime falls back to TimeSlice.Zero.
		bool hasEndTime = !string.IsNullOrEmpty(timeString);
		// HasEndTime is written while _ignoreChange is set, so the UpdateText its callback reaches
		// returns early and cannot overwrite the text being parsed.
		SetCurrentValue(HasEndTimeProperty, !string.IsNullOrEmpty(timeString));

		if (hasEndTime)
		{
			timeSlice = TimeSliceHelper.StringToTimeSlice(timeString);
			// Round-trip the parsed value so the box shows the normalized form of what was
			// understood.
			timeString = TimeSliceHelper.TimeSliceToString(timeSlice, false);
		}

		SetCurrentValue(EndTimeProperty, timeSlice);
		// Writing the normalized text raises TextChanged again, which returns at once because the
		// flag is still set.
		SetCurrentValue(TextProperty, timeString);

		_ignoreChange = false;
	}
}

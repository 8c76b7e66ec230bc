/*
 * A templated control that edits a nullable DateTime through a PART_TextBox part. The text shows
 * Value formatted with FormatString in the current culture and is rewritten whenever either
 * property changes. Typed text is committed on Enter or when keyboard focus moves to another
 * element in the same window. Rejected text sets IsTextRejected on Enter but is reverted on focus
 * loss, and Escape always reverts. Parsing tries exact formats first, then a lone date or lone
 * time merged with the current Value, then general parsing.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Pro.UI.Controls;

[TemplatePart(Name = PartTextBox, Type = typeof(TextBox))]
public class DateBox : Control
{
    private const string PartTextBox = "PART_TextBox";
    /// <summary>
    /// Leading, trailing and inner white space are accepted when parsing.
    /// </summary>
    private const DateTimeStyles ParseStyles = DateTimeStyles.AllowWhiteSpaces;

    public static readonly DependencyProperty ValueProperty =
        DependencyProperty.Register(nameof(Value), typeof(DateTime?), typeof(DateBox),
            new FrameworkPropertyMetadata(null,
                FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                OnDisplayChanged));

    /// <summary>
    /// An empty format makes DateTime.ToString use the general "G" pattern.
    /// </summary>
    public static readonly DependencyProperty FormatStringProperty =
        DependencyProperty.Register(nameof(FormatString), typeof(string), typeof(DateBox),
            new PropertyMetadata(string.Empty, OnDisplayChanged));

    /// <summary>
    /// Set only from the Enter handler and cleared by any text change.
    /// </summary>
    private static readonly DependencyPropertyKey IsTextRejectedPropertyKey =
        DependencyProperty.RegisterReadOnly(nameof(IsTextRejected), typeof(bool), typeof(DateBox), new PropertyMetadata(false));

    public static readonly DependencyProperty IsTextRejectedProperty = IsTextRejectedPropertyKey.DependencyProperty;

    private TextBox _textBox;

    public DateTime? Value
    {
        get => (DateTime?)GetValue(ValueProperty);
        set => SetValue(ValueProperty, value);
    }

    public string FormatString
    {
        get => (string)GetValue(FormatStringProperty);
        set => SetValue(FormatStringProperty, value);
    }

    public bool IsTextRejected
    {
        get => (bool)GetValue(IsTextRejectedProperty);
        private set => SetValue(IsTextRejectedPropertyKey, value);
    }

    static DateBox()
    {
        DefaultStyleKeyProperty.OverrideMetadata(typeof(DateBox), new FrameworkPropertyMetadata(typeof(DateBox)));
    }

    private static void OnDisplayChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((DateBox)d).UpdateText();
    }

    public override void OnApplyTemplate()
    {
        base.OnApplyTemplate();

        // Handlers on a previous template's text box are removed so a reapplied template does not
        // leave duplicates.
        if (_textBox is not null)
        {
            _textBox.PreviewKeyDown -= TextBox_PreviewKeyDown;
            _textBox.TextChanged -= TextBox_TextChanged;
        }

        _textBox = GetTemplateChild(PartTextBox) as TextBox;

        if (_textBox is not null)
        {
            _textBox.PreviewKeyDown += TextBox_PreviewKeyDown;
            _textBox.TextChanged += TextBox_TextChanged;
        }

        // Shows the current value in the new text box.
        UpdateText();
    }

    protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e)
    {
        base.OnIsKeyboardFocusWithinChanged(e);

        // Commits only when focus moved to an element in this window; if the text fails to parse
        // it is reverted to Value.
        if (e.NewValue is false && IsInSameWindow(Keyboard.FocusedElement) && !TryCommit())
        {
            UpdateText();
        }
    }

    private void TextBox_PreviewKeyDown(object sender, KeyEventArgs e)
    {
        switch (e.Key)
        {
            case Key.Enter:
                // A failed commit marks Enter handled so it goes no further; a successful one lets
                // it pass on.
                IsTextRejected = !TryCommit();
                e.Handled = IsTextRejected;
                break;

            case Key.Escape:
                // Escape restores the text from Value without touching Value and leaves the key
                // unhandled.
                UpdateText();
                break;
        }
    }

    private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
    {
        // Programmatic rewrites by UpdateText also clear the flag.
        IsTextRejected = false;
    }

    private bool IsInSameWindow(IInputElement element)
    {
        return element is DependencyObject dependencyObject && Window.GetWindow(dependencyObject) == Window.GetWindow(this);
    }

    private bool TryCommit()
    {
        if (_textBox is null)
        {
            // With no text box there is nothing to commit, which counts as success.
            return true;
        }

        var text = _textBox.Text;

        // Skipping the parse for unchanged text keeps detail the format hides, such as seconds,
        // from being lost by reparsing.
        if (text == Value?.ToString(FormatString, CultureInfo.CurrentCulture))
        {
            // Nothing changed
            return true;
        }

        // Empty text never parses, so Value cannot be set back to null from the text box.
        if (!TryParse(text, out var value))
        {
            return false;
        }

        // Value is set only when it differs, while the text is still reformatted into the display
        // format.
        if (Value != value)
        {
            SetCurrentValue(ValueProperty, value);
        }

        UpdateText();

        return true;
    }

    private bool TryParse(string text, out DateTime result)
    {
        var culture = CultureInfo.CurrentCulture;

        if (DateTime.TryParseExact(text, AcceptedFormats(), culture, ParseStyles, out result))
        {
            return true;
        }

        // Date and time are parsed separately to tell a lone date or a lone time from a full
        // value.
        bool hasDateOnly = DateOnly.TryParse(text, culture, ParseStyles, out var dateOnly);
        bool hasTimeOnly = TimeOnly.TryParse(text, culture, ParseStyles, out var timeOnly);

        // The missing half comes from Value, or from today at midnight when Value is null; with
        // Value at 14:30, typing only a date keeps 14:30.
        var now = Value ?? DateTime.Today;

        if (hasDateOnly && !hasTimeOnly)
        {
            result = dateOnly.ToDateTime(TimeOnly.FromDateTime(now));
            return true;
        }

        if (hasTimeOnly && !hasDateOnly)
        {
            result = DateOnly.FromDateTime(now).ToDateTime(timeOnly);
            return true;
        }

        // Text that parses as both, or as neither, falls through to general parsing.
        return DateTime.TryParse(text, culture, ParseStyles, out result);
    }

    private string[] AcceptedFormats()
    {
        var format = CultureInfo.CurrentCulture.DateTimeFormat;

        // FormatString as given, the same with long time swapped for short so seconds can be
        // omitted, then the short date with the long or short time.
        return new[]
        {
            FormatString,
            FormatString.Replace(format.LongTimePattern, format.ShortTimePattern),
            $"{format.ShortDatePattern} {format.LongTimePattern}",
            $"{format.ShortDatePattern} {format.ShortTimePattern}"
        };
    }

    private void UpdateText()
    {
        if (_textBox is not null)
        {
            _textBox.Text = Value?.ToString(FormatString, CultureInfo.CurrentCulture) ?? string.Empty;
        }
    }
}

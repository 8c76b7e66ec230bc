/*
 * Filters typing in a text box: each piece of text input must match the regex built from
 * RegexString, or it is dropped before reaching the box, and the Space key can be blocked
 * separately through AllowSpace. Changing RegexString rebuilds the regex, and a blank string
 * removes filtering.
 */
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Pro.UI.Controls;

public class RegexTextBox : TextBox
{
    public static readonly DependencyProperty AllowSpaceProperty = DependencyProperty.Register(nameof(AllowSpace), typeof(bool), typeof(RegexTextBox), new PropertyMetadata(true));
    public static readonly DependencyProperty RegexStringProperty = DependencyProperty.Register(nameof(RegexString), typeof(string), typeof(RegexTextBox), new PropertyMetadata(OnRegexStringChanged));

    protected Regex Regex { get; private set; }

    public bool AllowSpace
    {
        get => (bool)GetValue(AllowSpaceProperty);
        set => SetValue(AllowSpaceProperty, value);
    }
    public string RegexString
    {
        get => (string)GetValue(RegexStringProperty);
        set => SetValue(RegexStringProperty, value);
    }

    private static void OnRegexStringChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        (d as RegexTextBox).RegexStringUpdated(e.OldValue as string, e.NewValue as string);
    }

    protected override void OnPreviewKeyDown(KeyEventArgs e)
    {
        // Space is blocked at the key stage, apart from the regex check.
        if (!AllowSpace && e.Key == Key.Space)
            e.Handled = true;

        base.OnPreviewKeyDown(e);
    }

    protected override void OnPreviewTextInput(TextCompositionEventArgs e)
    {
        // Only the new input chunk is tested, not the resulting text; with no regex the result is
        // null, which falls back to false, so input is allowed.
        e.Handled = !Regex?.IsMatch(e.Text) ?? false;
        base.OnPreviewTextInput(e);
    }

    protected virtual void RegexStringUpdated(string oldValue, string newValue)
    {
        // Null, empty or whitespace patterns clear the filter; an invalid pattern makes the Regex
        // constructor throw.
        Regex = !string.IsNullOrWhiteSpace(newValue) ? new Regex(newValue) : null;
    }
}

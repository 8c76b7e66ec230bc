/*
 * Edits a numeric Value as text in the template's PART_Input TextBox, always shown with an "s"
 * suffix. Typed characters are filtered by a regex built from InputRegex, and the Up and Down keys
 * step Value by one. Text edits push positive parsed numbers into Value at once, while losing
 * focus commits any number that parses, zero included. Every Value change rewrites the box text
 * through OnValueChanged. The two-way binding reaches its source on focus loss, or earlier when
 * Enter is pressed.
 */
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace ProPresenter.UI.Controls;

[TemplatePart(Name = "PART_Input", Type = typeof(TextBox))]
public class SecondsInput : Control
{
    /// <summary>
    /// Two-way with a LostFocus trigger, so a bound source sees typed or arrow-key changes only on
    /// focus loss or when Enter calls UpdateSource.
    /// </summary>
    public static readonly DependencyProperty ValueProperty =
        DependencyProperty.Register(
            "Value",
            typeof(double),
            typeof(SecondsInput),
            new FrameworkPropertyMetadata()
            {
                DefaultValue = 0.0, BindsTwoWayByDefault = true, PropertyChangedCallback = OnValueChanged,
                DefaultUpdateSourceTrigger = UpdateSourceTrigger.LostFocus
            }
        );

    /// <summary>
    /// IsMatch is unanchored, so input passes when it contains a digit. For one typed character
    /// that admits only digits: "5" passes, while "." or "-" is blocked.
    /// </summary>
    public static readonly DependencyProperty InputRegexProperty = DependencyProperty.Register(
        nameof(InputRegex), typeof(string), typeof(SecondsInput), new PropertyMetadata(".*[0-9]", OnInputRegexChanged));

    private static void OnInputRegexChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is SecondsInput input)
        {
            // A null pattern leaves Regex null, which lets every keystroke through in
            // OnInputPreviewTextInput.
            input.Regex = e.NewValue is string pattern ? new Regex(pattern) : null;
        }
    }

    private Regex? Regex;

    public string InputRegex
    {
        get => (string) GetValue(InputRegexProperty);
        set => SetValue(InputRegexProperty, value);
    }

    static SecondsInput()
    {
        DefaultStyleKeyProperty.OverrideMetadata(typeof(SecondsInput),
                                                 new FrameworkPropertyMetadata(typeof(SecondsInput)));
    }

    /// <summary>
    /// The regex is built from InputRegex's default and rebuilt whenever InputRegex changes.
    /// </summary>
    public SecondsInput()
    {
        // Property-changed callbacks do not run for a default value, so the constructor builds the
        // regex from the default pattern itself.
        this.Regex = new Regex(InputRegex);
    }

    private const string MASK_VALUE = "s";

    private TextBox? _inputBox;

    public double Value
    {
        get => (double) GetValue(ValueProperty);
        set => SetValue(ValueProperty, value);
    }

    public override void OnApplyTemplate()
    {
        base.OnApplyTemplate();

        // Without PART_Input the control stays inert, because every handler and UpdateDisplayText
        // check _inputBox for null.
        _inputBox = GetTemplateChild("PART_Input") as TextBox;

        if (_inputBox is not null)
        {
            _inputBox.PreviewKeyDown += OnInputPreviewKeyDown;
            _inputBox.PreviewTextInput += OnInputPreviewTextInput;
            _inputBox.TextChanged += OnInputTextChanged;
            _inputBox.LostFocus += OnInputLostFocus;
            UpdateDisplayText();
        }
    }

    private void OnInputPreviewKeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Up)
        {
            // Up has no upper bound. Down only applies while Value is above zero, so 3 steps to 2
            // and 0 stays 0.
            Value += 1;
        }
        else if (e.Key == Key.Down && Value > 0)
        {
            Value -= 1;
        }
        else if (e.Key == Key.Enter)
        {
            // Enter pushes the current Value to the bound source without waiting for focus to
            // leave.
            var expression = GetBindingExpression(ValueProperty);
            expression?.UpdateSource();
        }
    }

    private void OnInputLostFocus(object sender, RoutedEventArgs e)
    {
        // A box holding only the suffix, with all digits deleted, becomes "0s" so it parses as
        // zero below.
        if (_inputBox is not null && _inputBox.Text.Length == 1 && _inputBox.Text.Contains(MASK_VALUE))
        {
            _inputBox.Text = 0 + MASK_VALUE;
        }

        // Unlike UpdateValueProperty, this path accepts zero, so clearing the box and leaving it
        // sets Value to 0.
        if (_inputBox is not null && double.TryParse(_inputBox.Text.Replace(MASK_VALUE, ""), out var value) &&
            value != Value)
        {
            Value = value;
        }
        
        StripLeadingZeros();
        // The box ends with Value plus the suffix: for text "007s", Value becomes 7 and the box
        // shows "7s".
        UpdateDisplayText();
    }

    private void OnInputTextChanged(object sender, TextChangedEventArgs e)
    {
        // If the suffix was deleted it is appended and the caret is placed before it. The
        // resulting TextChanged then finds the suffix present and does not append again.
        if (_inputBox is not null && !_inputBox.Text.Contains(MASK_VALUE))
        {
            _inputBox.Text += MASK_VALUE;
            _inputBox.CaretIndex = _inputBox.Text.Length - 1;
        }

        // Runs on every edit, so "12s" sets Value to 12 while still typing.
        UpdateValueProperty();
    }

    private void OnInputPreviewTextInput(object sender, TextCompositionEventArgs e)
    {
        // Marking the event handled drops the character; with no regex every character is
        // accepted.
        e.Handled = !(Regex?.IsMatch(e.Text) ?? true);
    }

    private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        // Before the template is applied there is no box to rewrite.
        if (d is SecondsInput input && input._inputBox is not null)
        {
            input.UpdateDisplayText();
        }
    }

    /// <summary>
    /// Only strictly positive results are taken here: "0s" or unparsable text leaves Value as it is
    /// until focus is lost.
    /// </summary>
    private void UpdateValueProperty()
    {
        if (_inputBox is not null && double.TryParse(_inputBox.Text.Replace(MASK_VALUE, ""), out var value) &&
            value > 0)
        {
            Value = value;
        }
    }

    private void UpdateDisplayText()
    {
        if (_inputBox is not null)
        {
            _inputBox.Text = $"{Value}{MASK_VALUE}";
        }
    }

    /// <summary>
    /// Removes zeros only until the first non-zero character: "007s" becomes "7s", "0.5s" becomes
    /// ".5s" and "0s" becomes "s".
    /// </summary>
    private void StripLeadingZeros()
    {
        if (_inputBox is not null)
        {
            StringBuilder text = new StringBuilder();
            bool found = false;

            foreach (char digit in _inputBox.Text)
            {
                if (digit != '0' || found)
                {
                    found = true;
                    text.Append(digit);
                }
            }

            _inputBox.Text = text.ToString();
        }
    }
}

using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Pro.UI.Controls.Primitives;

/// <summary>
/// A <see cref="TextBox"/>-based numeric editor with up/down spinners, keyboard arrows and mouse
/// wheel spinning.
/// <para>
/// The text is the authoritative edit buffer while it has focus - format strings are only
/// applied when the control, not the user, produces the text.
/// </para>
/// </summary>
[TemplatePart(Name = SpinnerName, Type = typeof(ButtonSpinner))]
[TemplatePart(Name = TextBoxName, Type = typeof(WatermarkTextBox))]
public abstract class NumericField<T> : Control where T : struct, IComparable<T>, IFormattable
{
    /// <summary>
    /// Template part names; a template lacking either part leaves its field null, and every use
    /// below checks for that.
    /// </summary>
    private const string SpinnerName = "PART_Spinner";
    private const string TextBoxName = "PART_TextBox";

    private ButtonSpinner _spinner;
    private WatermarkTextBox _textBox;
    /// <summary>
    /// True from the first user keystroke until a commit or revert; while set, Value changes do not
    /// overwrite the text.
    /// </summary>
    private bool _isEditing;
    /// <summary>
    /// Set while the control writes the text itself, so OnTextChanged does not take that write for
    /// a user edit.
    /// </summary>
    private bool _synchronizing;
    private NumericFormat _format = NumericFormat.General;

    #region Dependency properties

    /// <summary>
    /// Two-way by default so a plain binding pushes committed values back to the source.
    /// </summary>
    public static readonly DependencyProperty ValueProperty =
        DependencyProperty.Register(nameof(Value), typeof(T?), typeof(NumericField<T>),
            new FrameworkPropertyMetadata(null,
                FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                OnValuePropertyChanged));

    /// <summary>
    /// A range change re-coerces the current value when clipping is on, and refreshes which spin
    /// buttons are enabled.
    /// </summary>
    public static readonly DependencyProperty MinimumProperty =
        DependencyProperty.Register(nameof(Minimum), typeof(T?), typeof(NumericField<T>),
            new PropertyMetadata(null, OnRangeChanged));

    public static readonly DependencyProperty MaximumProperty =
        DependencyProperty.Register(nameof(Maximum), typeof(T?), typeof(NumericField<T>),
            new PropertyMetadata(null, OnRangeChanged));

    public static readonly DependencyProperty IncrementProperty =
        DependencyProperty.Register(nameof(Increment), typeof(T?), typeof(NumericField<T>),
            new PropertyMetadata(null));

    public static readonly DependencyProperty LargeIncrementProperty =
        DependencyProperty.Register(nameof(LargeIncrement), typeof(T?), typeof(NumericField<T>),
            new PropertyMetadata(null));

    public static readonly DependencyProperty DefaultValueProperty =
        DependencyProperty.Register(nameof(DefaultValue), typeof(T?), typeof(NumericField<T>),
            new PropertyMetadata(null));

    /// <summary>
    /// Either a standard <c>.NET</c> format (without braces, e.g. <c>P1</c>, <c>F2</c>) or a
    /// composite format with a prefix and suffix (e.g. <c>X: {0}</c>, <c>{0:F2}%</c>).
    /// </summary>
    public static readonly DependencyProperty FormatStringProperty =
        DependencyProperty.Register(nameof(FormatString), typeof(string), typeof(NumericField<T>),
            new PropertyMetadata(string.Empty, OnFormatStringChanged));

    public static readonly DependencyProperty UpdateValueOnEnterKeyProperty =
        DependencyProperty.Register(nameof(UpdateValueOnEnterKey), typeof(bool), typeof(NumericField<T>),
            new PropertyMetadata(true));

    public static readonly DependencyProperty ClipValueToMinMaxProperty =
        DependencyProperty.Register(nameof(ClipValueToMinMax), typeof(bool), typeof(NumericField<T>),
            new PropertyMetadata(true));

    /// <summary>
    /// When enabled, a blank text box displays the <see cref="DefaultValue"/> instead of
    /// empty text. The value itself remains <c>null</c>.
    /// </summary>
    public static readonly DependencyProperty DisplayDefaultValueOnEmptyTextProperty =
        DependencyProperty.Register(nameof(DisplayDefaultValueOnEmptyText), typeof(bool), typeof(NumericField<T>),
            new PropertyMetadata(false));

    public static readonly DependencyProperty AllowSpinProperty =
        DependencyProperty.Register(nameof(AllowSpin), typeof(bool), typeof(NumericField<T>),
            new PropertyMetadata(true));

    public static readonly DependencyProperty ShowButtonSpinnerProperty =
        DependencyProperty.Register(nameof(ShowButtonSpinner), typeof(bool), typeof(NumericField<T>),
            new PropertyMetadata(true));

    public static readonly DependencyProperty TextAlignmentProperty =
        DependencyProperty.Register(nameof(TextAlignment), typeof(TextAlignment), typeof(NumericField<T>),
            new PropertyMetadata(TextAlignment.Right));

    public static readonly DependencyProperty WatermarkProperty =
        DependencyProperty.Register(nameof(Watermark), typeof(object), typeof(NumericField<T>));

    public T? Value
    {
        get => (T?)GetValue(ValueProperty);
        set => SetValue(ValueProperty, value);
    }

    public T? Minimum
    {
        get => (T?)GetValue(MinimumProperty);
        set => SetValue(MinimumProperty, value);
    }

    public T? Maximum
    {
        get => (T?)GetValue(MaximumProperty);
        set => SetValue(MaximumProperty, value);
    }

    public T? Increment
    {
        get => (T?)GetValue(IncrementProperty);
        set => SetValue(IncrementProperty, value);
    }

    public T? LargeIncrement
    {
        get => (T?)GetValue(LargeIncrementProperty);
        set => SetValue(LargeIncrementProperty, value);
    }

    /// <summary>
    /// The value committed for empty text, and the stepping origin when no value has been
    /// set at all.
    /// </summary>
    public T? DefaultValue
    {
        get => (T?)GetValue(DefaultValueProperty);
        set => SetValue(DefaultValueProperty, value);
    }

    public string FormatString
    {
        get => (string)GetValue(FormatStringProperty);
        set => SetValue(FormatStringProperty, value);
    }

    /// <summary>
    /// When enabled (the default), the value is committed when Enter is pressed. When disabled,
    /// the value is committed whenever the text changes and parses.
    /// </summary>
    public bool UpdateValueOnEnterKey
    {
        get => (bool)GetValue(UpdateValueOnEnterKeyProperty);
        set => SetValue(UpdateValueOnEnterKeyProperty, value);
    }

    /// <summary>Clips typed values to within <c>Minimum</c> and <c>Maximum</c>.</summary>
    public bool ClipValueToMinMax
    {
        get => (bool)GetValue(ClipValueToMinMaxProperty);
        set => SetValue(ClipValueToMinMaxProperty, value);
    }

    public bool DisplayDefaultValueOnEmptyText
    {
        get => (bool)GetValue(DisplayDefaultValueOnEmptyTextProperty);
        set => SetValue(DisplayDefaultValueOnEmptyTextProperty, value);
    }

    public bool AllowSpin
    {
        get => (bool)GetValue(AllowSpinProperty);
        set => SetValue(AllowSpinProperty, value);
    }

    public bool ShowButtonSpinner
    {
        get => (bool)GetValue(ShowButtonSpinnerProperty);
        set => SetValue(ShowButtonSpinnerProperty, value);
    }

    public TextAlignment TextAlignment
    {
        get => (TextAlignment)GetValue(TextAlignmentProperty);
        set => SetValue(TextAlignmentProperty, value);
    }

    public object Watermark
    {
        get => GetValue(WatermarkProperty);
        set => SetValue(WatermarkProperty, value);
    }

    /// <summary>
    /// The raw text as the user has it, including any <see cref="FormatString"/> prefix/suffix.
    /// </summary>
    public string Text
    {
        // Empty before the template is applied; setting it then is a no-op.
        get => _textBox?.Text ?? string.Empty;
        set
        {
            if (_textBox != null) _textBox.Text = value;
        }
    }

    internal NumericFormat Format => _format;

    #endregion

    #region Routed events

    public static readonly RoutedEvent ValueChangedEvent =
        EventManager.RegisterRoutedEvent(nameof(ValueChanged), RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<T?>), typeof(NumericField<T>));

    /// <summary>
    /// The value changed.
    /// </summary>
    public event RoutedPropertyChangedEventHandler<T?> ValueChanged
    {
        add { AddHandler(ValueChangedEvent, value); }
        remove { RemoveHandler(ValueChangedEvent, value); }
    }

    #endregion

    static NumericField()
    {
        BorderThicknessProperty.OverrideMetadata(typeof(NumericField<T>),
            new FrameworkPropertyMetadata(new Thickness(1)));
        VerticalContentAlignmentProperty.OverrideMetadata(typeof(NumericField<T>),
            new FrameworkPropertyMetadata(VerticalAlignment.Center));
        IsTabStopProperty.OverrideMetadata(typeof(NumericField<T>),
            new FrameworkPropertyMetadata(false));
    }

    private static void OnValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((NumericField<T>)d).OnValueChanged((T?)e.OldValue, (T?)e.NewValue);
    }

    private static void OnRangeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var field = (NumericField<T>)d;
        if (field.ClipValueToMinMax)
        {
            // Narrowing the range pulls Value in, e.g. Maximum changed from 100 to 50 turns 80
            // into 50.
            field.SetValueInternal(field.Coerce(field.Value));
        }

        field.UpdateSpinDirections();
    }

    private static void OnFormatStringChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var field = (NumericField<T>)d;
        // The parsed format is cached so parsing and formatting do not re-run the regex on every
        // keystroke.
        field._format = NumericFormat.Parse((string)e.NewValue);
        field.SyncTextFromValue();
    }

    public override void OnApplyTemplate()
    {
        base.OnApplyTemplate();

        // A template can be applied more than once; handlers are detached from the old parts first
        // so they never fire twice.
        if (_spinner != null)
        {
            _spinner.Spin -= OnSpin;
        }

        if (_textBox != null)
        {
            _textBox.TextChanged -= OnTextChanged;
            _textBox.PreviewKeyDown -= OnTextBoxPreviewKeyDown;
            _textBox.LostFocus -= OnTextBoxLostFocus;
        }

        _spinner = GetTemplateChild(SpinnerName) as ButtonSpinner;
        _textBox = GetTemplateChild(TextBoxName) as WatermarkTextBox;

        if (_spinner != null)
        {
            _spinner.Spin += OnSpin;
        }

        if (_textBox != null)
        {
            _textBox.TextChanged += OnTextChanged;
            _textBox.PreviewKeyDown += OnTextBoxPreviewKeyDown;
            _textBox.LostFocus += OnTextBoxLostFocus;
        }

        // The text is refreshed here because Value may have been set before the text box existed.
        SyncTextFromValue();
        UpdateSpinDirections();
    }

    /// <summary>
    /// Parses the text bound to the display, after the <see cref="FormatString"/> prefix and
    /// suffix have been removed.
    /// </summary>
    protected virtual bool TryParseValue(string text, out T value)
    {
        return TryParseNumber(_format.StripAffixes(text), CultureInfo.CurrentCulture, out value);
    }

    /// <summary>
    /// Formats a numeric value with the <see cref="FormatString"/>'s standard format
    /// specification (the part without the prefix and suffix).
    /// </summary>
    protected virtual string FormatNumber(T value)
    {
        // An empty core passes null, which gives the type's general format.
        return value.ToString(_format.Core.Length > 0 ? _format.Core : null, CultureInfo.CurrentCulture);
    }

    #region Behavior

    protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e)
    {
        base.OnIsKeyboardFocusWithinChanged(e);

        if (!((bool)e.NewValue))
        {
            // Leaving the control as a whole, including for the spinner buttons, settles any
            // pending edit.
            CommitOrRevert();
        }
    }

    protected override void OnPreviewKeyDown(KeyEventArgs e)
    {
        base.OnPreviewKeyDown(e);

        var direction = e.Key == Key.Up ? SpinDirection.Increase
                      : e.Key == Key.Down ? SpinDirection.Decrease
                      : (SpinDirection?)null;
        if (direction == null || !AllowSpin)
        {
            return;
        }

        var directionFlag = direction == SpinDirection.Increase
            ? ValidSpinDirections.Increase
            : ValidSpinDirections.Decrease;

        // While editing, the text must commit before it can be spun
        if (!_isEditing || TryCommit())
        {
            if (GetSpinDirections().HasFlag(directionFlag))
            {
                TrySpin(direction.Value);
            }
        }

        // Up and Down are always consumed when spinning is allowed, even at a limit.
        e.Handled = true;
    }

    protected virtual void OnValueChanged(T? oldValue, T? newValue)
    {
        // While editing, the user's text stays put; the value is written back only once editing
        // ends.
        if (!_isEditing)
        {
            SyncTextFromValue();
        }

        UpdateSpinDirections();
        RaiseEvent(new RoutedPropertyChangedEventArgs<T?>(oldValue, newValue, ValueChangedEvent));
    }

    private static bool IsShiftHeld => Keyboard.Modifiers.HasFlag(ModifierKeys.Shift);

    private void OnTextChanged(object sender, TextChangedEventArgs e)
    {
        if (_synchronizing)
        {
            return;
        }

        _isEditing = true;

        // Optional instant commit: the value follows the text whenever it parses
        if (!UpdateValueOnEnterKey)
        {
            // No reformat here: rewriting the text mid-typing would move the caret and fight the
            // user's input.
            TryCommit(reformat: false);
        }

        UpdateSpinDirections();
    }

    private void OnTextBoxPreviewKeyDown(object sender, KeyEventArgs e)
    {
        switch (e.Key)
        {
            case Key.Enter:
                // Only swallow the key when the commit is rejected (drives ErrorTemplate);
                // otherwise bubble it up so the dialog can close on Enter like a proper OK.
                e.Handled = !TryCommit();
                break;

            case Key.Escape:
                Revert();
                break;
        }
    }

    private void OnTextBoxLostFocus(object sender, RoutedEventArgs e)
    {
        CommitOrRevert();
    }

    /// <summary>
    /// Tabbing away (or clicking elsewhere) keeps the last good number in the text - a half-typed
    /// e.g. "abc" is reverted rather than surfacing later as something that was never settled.
    /// </summary>
    private void CommitOrRevert()
    {
        if (!_isEditing)
        {
            // No user edit in flight.
            return;
        }

        if (!TryCommit(reformat: true))
        {
            Revert();
        }
    }

    private void OnSpin(object sender, SpinEventArgs e)
    {
        // The wheel lands wherever the pointer is, including over unrelated text boxes further
        // down a dialog, so a wheel notch only counts while the user is already typing here.
        if (e.UsingMouseWheel && _textBox?.IsKeyboardFocusWithin != true)
        {
            return;
        }

        e.Handled = TrySpin(e.Direction);
    }

    /// <returns>
    /// <c>false</c> when no increment is set for the gesture.
    /// </returns>
    private bool TrySpin(SpinDirection direction)
    {
        if (_isEditing)
        {
            TryCommit(reformat: true);
        }

        // Shift picks LargeIncrement and falls back to Increment when it is unset.
        T? increment = IsShiftHeld ? LargeIncrement ?? Increment : Increment;
        if (increment == null)
        {
            return false;
        }

        // Leave edit mode so the new value is written back to the text
        _isEditing = false;
        // With no value the step starts from DefaultValue, then from default(T); e.g. Value null,
        // DefaultValue 10, Increment 1 gives 11 on Up.
        SetValueInternal(Coerce(Step(Value ?? DefaultValue ?? default,
                                     increment.Value,
                                     direction == SpinDirection.Increase)));
        return true;
    }

    private bool TryCommit(bool reformat = true)
    {
        if (_textBox == null)
        {
            return true;
        }

        string rawText = _textBox.Text;

        // Blank or whitespace text commits DefaultValue, which may itself be null.
        if (string.IsNullOrWhiteSpace(rawText))
        {
            SetValueInternal(DefaultValue);
        }
        else if (TryParseValue(rawText, out T parsed))
        {
            T? coerced = Coerce(parsed);

            // Without clipping, an out-of-range entry is rejected outright rather than being
            // silently changed to something else
            if (!ClipValueToMinMax && !Equals(coerced, (T?)parsed))
            {
                return false;
            }

            // Past this point, a parsed value is only outside the range when clipping is off and
            // the range check above let it through.
            SetValueInternal(coerced);
        }
        else
        {
            return false;
        }

        if (reformat)
        {
            _isEditing = false;
            SyncTextFromValue();
        }

        return true;
    }

    /// <summary>
    /// Restores the text box to the last committed value without touching focus or value.
    /// </summary>
    private void Revert()
    {
        _isEditing = false;
        SyncTextFromValue();
        UpdateSpinDirections();
    }

    /// <summary>
    /// Assigns <see cref="Value"/> from within the control, keeping any binding in place
    /// rather than replacing it.
    /// </summary>
    private void SetValueInternal(T? value)
    {
        // Skipped when equal so no redundant change callback or ValueChanged event is raised.
        if (!Equals(Value, value))
        {
            // SetCurrentValue keeps the binding, where a plain SetValue would replace it.
            SetCurrentValue(ValueProperty, value);
        }
    }

    private T? Coerce(T? value)
    {
        if (!value.HasValue)
        {
            return null;
        }

        if (Minimum.HasValue && value.Value.CompareTo(Minimum.Value) < 0)
        {
            return Minimum;
        }

        if (Maximum.HasValue && value.Value.CompareTo(Maximum.Value) > 0)
        {
            return Maximum;
        }

        return value;
    }

    private void SyncTextFromValue()
    {
        if (_textBox == null)
        {
            return;
        }

        string text = FormatValue(Value);

        // Writing identical text is skipped so the text box keeps its caret and undo state.
        if (string.Equals(_textBox.Text, text, StringComparison.Ordinal))
        {
            return;
        }

        _synchronizing = true;
        try
        {
            _textBox.Text = text;
        }
        finally
        {
            _synchronizing = false;
        }
    }

    private string FormatValue(T? value)
    {
        if (!value.HasValue)
        {
            // Only the display changes; Value stays null.
            return DisplayDefaultValueOnEmptyText && DefaultValue.HasValue
                ? FormatValue(DefaultValue)
                : string.Empty;
        }

        // Prefix and suffix are added around the number here so FormatNumber overrides only shape
        // the number itself.
        return _format.Prefix + FormatNumber(value.Value) + _format.Suffix;
    }

    private void UpdateSpinDirections()
    {
        if (_spinner != null)
        {
            _spinner.ValidSpinDirection = GetSpinDirections();
        }
    }

    private ValidSpinDirections GetSpinDirections()
    {
        // There is nothing sensible to spin away from while the text holds garbage
        if (_isEditing && _textBox != null
            && !string.IsNullOrWhiteSpace(_textBox.Text)
            && !TryParseValue(_textBox.Text, out T _))
        {
            return ValidSpinDirections.None;
        }

        T? value = Value;
        if (!value.HasValue)
        {
            // With no value every direction is offered, because the start point comes from
            // DefaultValue and is only known at spin time.
            return ValidSpinDirections.Increase | ValidSpinDirections.Decrease;
        }

        var directions = ValidSpinDirections.None;

        // At or beyond Maximum the Increase direction is dropped; with no Maximum it is always
        // allowed.
        if (!Maximum.HasValue || value.Value.CompareTo(Maximum.Value) < 0)
        {
            directions |= ValidSpinDirections.Increase;
        }

        if (!Minimum.HasValue || value.Value.CompareTo(Minimum.Value) > 0)
        {
            directions |= ValidSpinDirections.Decrease;
        }

        return directions;
    }

    #endregion

    /// <summary>
    /// Parses <paramref name="text"/> into <typeparamref name="T"/> using the type's own
    /// number styles (e.g. rejecting non-integral values for integer types).
    /// </summary>
    protected abstract bool TryParseNumber(string text, CultureInfo culture, out T result);

    /// <summary>
    /// Adds or subtracts <paramref name="amount"/> from <paramref name="value"/>, returning
    /// <paramref name="value"/> unchanged when the operation would overflow.
    /// </summary>
    protected abstract T Step(T value, T amount, bool increase);
}

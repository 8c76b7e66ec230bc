/*
 * Wraps an inner input box named InputBox in a user control and exposes text, placeholder, layout,
 * line-count, autocomplete and spell-check settings as dependency properties. The code-behind
 * itself acts on only a few of them. IsTextBindingExplicit decides whether Enter and clearing push
 * InputBox's text binding to its source. SelectAndFocus focuses the box and selects all of its
 * text when it turns true. Focus given to the control is passed on to InputBox. HandleKeyEvent and
 * ClearInput are open to derived controls, and both reach UpdateTextBinding for the binding push.
 */
using Pro.Common.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace Pro.UI.Controls;

public partial class PlaceholderTextBox : UserControl
{
    /// <summary>
    /// Text starts as an empty string and binds two-way by default, so a plain binding on it writes
    /// edits back without setting Mode to TwoWay.
    /// </summary>
    public static readonly DependencyProperty TextProperty
        = DependencyProperty.Register(nameof(Text), typeof(string), typeof(PlaceholderTextBox), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

    /// <summary>
    /// Registered with RegisterAttached but read through the instance wrapper below; with no
    /// metadata given, its default is null.
    /// </summary>
    public static readonly DependencyProperty PlaceholderTextProperty
        = DependencyProperty.RegisterAttached("PlaceholderText", typeof(string), typeof(PlaceholderTextBox));

    public static readonly DependencyProperty PlaceholderPathTypeProperty
        = DependencyProperty.Register(nameof(PlaceholderPathType), typeof(PathType?), typeof(PlaceholderTextBox), new FrameworkPropertyMetadata(null));

    /// <summary>
    /// Also registered as attached; when unset it falls back to a light gray brush.
    /// </summary>
    public static readonly DependencyProperty PlaceholderForegroundProperty
        = DependencyProperty.RegisterAttached("PlaceholderForeground", typeof(Brush), typeof(PlaceholderTextBox), new PropertyMetadata(Brushes.LightGray));

    public static readonly DependencyProperty ShowClearButtonProperty
        = DependencyProperty.Register(nameof(ShowClearButton), typeof(bool), typeof(PlaceholderTextBox));

    public static readonly DependencyProperty IsTextBindingExplicitProperty
        = DependencyProperty.Register(nameof(IsTextBindingExplicit), typeof(bool), typeof(PlaceholderTextBox));

    public static readonly DependencyProperty KeepFocusProperty
        = DependencyProperty.Register(nameof(KeepFocus), typeof(bool), typeof(PlaceholderTextBox));

    /// <summary>
    /// The callback runs only when the value changes, so it acts on a switch from false to true; a
    /// caller that leaves it true must set it back to false before another true will focus and
    /// select again.
    /// </summary>
    public static readonly DependencyProperty SelectAndFocusProperty
        = DependencyProperty.Register(nameof(SelectAndFocus), typeof(bool), typeof(PlaceholderTextBox), new FrameworkPropertyMetadata((d, e) =>
        {
            if (d is PlaceholderTextBox ptb && (bool)e.NewValue)
            {
                ptb.InputBox.Focus();
                ptb.SelectAll();
            }
        }));

    public static readonly DependencyProperty CustomContextMenuProperty
        = DependencyProperty.Register(nameof(CustomContextMenu), typeof(ContextMenu), typeof(PlaceholderTextBox));

    public static readonly DependencyProperty TextContentVerticalAlignmentProperty
        = DependencyProperty.Register(nameof(TextContentVerticalAlignment), typeof(VerticalAlignment), typeof(PlaceholderTextBox), new FrameworkPropertyMetadata(VerticalAlignment.Center));

    public static readonly DependencyProperty TextContentHorizontalAlignmentProperty
        = DependencyProperty.Register(nameof(TextContentHorizontalAlignment), typeof(HorizontalAlignment), typeof(PlaceholderTextBox), new FrameworkPropertyMetadata(HorizontalAlignment.Stretch));

    public static readonly DependencyProperty TextWrappingProperty
        = DependencyProperty.Register(nameof(TextWrapping), typeof(TextWrapping), typeof(PlaceholderTextBox), new FrameworkPropertyMetadata(TextWrapping.NoWrap));

    public static readonly DependencyProperty MaxLengthProperty
        = DependencyProperty.Register(nameof(MaxLength), typeof(int), typeof(PlaceholderTextBox));

    public static readonly DependencyProperty AcceptsReturnProperty
        = DependencyProperty.Register(nameof(AcceptsReturn), typeof(bool), typeof(PlaceholderTextBox));

    public static readonly DependencyProperty MinLinesProperty
        = DependencyProperty.Register(nameof(MinLines), typeof(int), typeof(PlaceholderTextBox), new FrameworkPropertyMetadata(1));

    public static readonly DependencyProperty MaxLinesProperty
        = DependencyProperty.Register(nameof(MaxLines), typeof(int), typeof(PlaceholderTextBox), new FrameworkPropertyMetadata(int.MaxValue));

    public static readonly DependencyProperty FocusOnVisibleProperty
        = DependencyProperty.Register(nameof(FocusOnVisible), typeof(bool), typeof(PlaceholderTextBox), new FrameworkPropertyMetadata(false));

    public static readonly DependencyProperty AutoCompleteItemsSourceProperty
        = DependencyProperty.Register(nameof(AutoCompleteItemsSource), typeof(IEnumerable<string>), typeof(PlaceholderTextBox));

    public static readonly DependencyProperty SpellCheckEnableProperty
        = DependencyProperty.Register(nameof(SpellCheckEnable), typeof(bool), typeof(PlaceholderTextBox), new FrameworkPropertyMetadata(false));

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }

    public string PlaceholderText
    {
        get => (string)GetValue(PlaceholderTextProperty);
        set => SetValue(PlaceholderTextProperty, value);
    }

    public PathType? PlaceholderPathType
    {
        get => (PathType?)GetValue(PlaceholderPathTypeProperty);
        set => SetValue(PlaceholderPathTypeProperty, value);
    }

    public Brush? PlaceholderForeground
    {
        get => (Brush?)GetValue(PlaceholderForegroundProperty);
        set => SetValue(PlaceholderForegroundProperty, value);
    }

    public bool ShowClearButton
    {
        get => (bool)GetValue(ShowClearButtonProperty);
        set => SetValue(ShowClearButtonProperty, value);
    }

    public bool IsTextBindingExplicit
    {
        get => (bool)GetValue(IsTextBindingExplicitProperty);
        set => SetValue(IsTextBindingExplicitProperty, value);
    }

    public bool KeepFocus
    {
        get => (bool)GetValue(KeepFocusProperty);
        set => SetValue(KeepFocusProperty, value);
    }

    public bool SelectAndFocus
    {
        get => (bool)GetValue(SelectAndFocusProperty);
        set => SetValue(SelectAndFocusProperty, value);
    }

    public ContextMenu? CustomContextMenu
    {
        get => (ContextMenu?)GetValue(CustomContextMenuProperty);
        set => SetValue(CustomContextMenuProperty, value);
    }

    public VerticalAlignment TextContentVerticalAlignment
    {
        get => (VerticalAlignment)GetValue(TextContentVerticalAlignmentProperty);
        set => SetValue(TextContentVerticalAlignmentProperty, value);
    }

    public HorizontalAlignment TextContentHorizontalAlignment
    {
        get => (HorizontalAlignment)GetValue(TextContentHorizontalAlignmentProperty);
        set => SetValue(TextContentHorizontalAlignmentProperty, value);
    }

    public TextWrapping TextWrapping
    {
        get => (TextWrapping)GetValue(TextWrappingProperty);
        set => SetValue(TextWrappingProperty, value);
    }

    public int MaxLength
    {
        get => (int)GetValue(MaxLengthProperty);
        set => SetValue(MaxLengthProperty, value);
    }

    public bool AcceptsReturn
    {
        get => (bool)GetValue(AcceptsReturnProperty);
        set => SetValue(AcceptsReturnProperty, value);
    }

    public int MinLines
    {
        get => (int)GetValue(MinLinesProperty);
        set => SetValue(MinLinesProperty, value);
    }

    public int MaxLines
    {
        get => (int)GetValue(MaxLinesProperty);
        set => SetValue(MaxLinesProperty, value);
    }

    public bool FocusOnVisible
    {
        get => (bool)GetValue(FocusOnVisibleProperty);
        set => SetValue(FocusOnVisibleProperty, value);
    }

    public IEnumerable<string>? AutoCompleteItemsSource
    {
        get => (IEnumerable<string>?)GetValue(AutoCompleteItemsSourceProperty);
        set => SetValue(AutoCompleteItemsSourceProperty, value);
    }

    public bool SpellCheckEnable
    {
        get => (bool)GetValue(SpellCheckEnableProperty);
        set => SetValue(SpellCheckEnableProperty, value);
    }

    public PlaceholderTextBox()
    {
        InitializeComponent();
    }


    /// <summary>
    /// Pushes InputBox's current Text to the source of its Text binding, but only while
    /// IsTextBindingExplicit is true; if InputBox has no such binding, the null-conditional call
    /// does nothing. Enter handling and ClearInput both call this, so the bound value is current at
    /// those moments even when the binding would not update on its own.
    /// </summary>
    private void UpdateTextBinding()
    {
        if (IsTextBindingExplicit)
        {
            InputBox.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
        }
    }

    /// <summary>
    /// Passes the key event to the overridable HandleKeyEvent, so subclasses can change key
    /// handling without touching the handler itself.
    /// </summary>
    private void TextBox_KeyEvent(object sender, KeyEventArgs e)
    {
        HandleKeyEvent(e);
    }

    /// <summary>
    /// The base behavior reacts only to Enter and never sets e.Handled, so every key keeps routing
    /// afterwards. Key.Return and Key.Enter share one value in WPF's Key enum, so this check
    /// matches a single key.
    /// </summary>
    protected virtual void HandleKeyEvent(KeyEventArgs e)
    {
        // 触发Enter（处于非选择状态）等切换下拉框状态时，触发绑定更新保证数据最新
        if (e.Key.IsAnyOf(Key.Return, Key.Enter))
        {
            UpdateTextBinding();
        }
    }

    private void ClearButton_Click(object sender, RoutedEventArgs e)
    {
        ClearInput();
    }

    /// <summary>
    /// Empties InputBox, flushes the now-empty text to the binding source when binding is explicit,
    /// and returns focus to InputBox so typing can resume at once. The order matters: if the update
    /// ran before the clear, the source would receive the old text.
    /// </summary>
    protected void ClearInput()
    {
        InputBox.Clear();
        UpdateTextBinding();
        InputBox.Focus();
    }

    /// <summary>
    /// Any GotFocus that reaches the control, including focus given to the control itself, moves
    /// keyboard focus on to InputBox.
    /// </summary>
    protected override void OnGotFocus(RoutedEventArgs e)
    {
        // 让输入框获得焦点，否则可能出现无法输入的情况
        InputBox.Focus();
    }

    /// <summary>
    /// Selects InputBox's whole text. It is public so callers can select without reaching InputBox,
    /// and the SelectAndFocus callback calls it after focusing.
    /// </summary>
    public void SelectAll()
    {
        InputBox.SelectAll();
    }
}

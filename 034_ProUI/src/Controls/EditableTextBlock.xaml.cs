/*
 * Shows text in a TextBlock and, on request or double click, swaps it for a TextBox whose Text is
 * bound. EnterEditMode and LeaveEditMode toggle the two elements' visibility and the IsInEditMode
 * flag; the Enter, Escape and lost-focus handlers all route into LeaveEditMode, which validates
 * through the text box's binding before committing. Text and DisplayStringFormat together decide
 * what the read-only block shows.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Pro.UI.Controls;

public partial class EditableTextBlock : UserControl
{
    public static readonly DependencyProperty TextProperty;

    public static readonly DependencyProperty DisplayStringFormatProperty;

    public static readonly DependencyProperty ValidationRuleProperty;


    public static readonly DependencyProperty CanEditProperty;

    public static readonly DependencyProperty IsInEditModeProperty;

    public static readonly DependencyProperty ClickToEditProperty;

    static EditableTextBlock()
    {
        // Text binds two-way by default, so an edit written back by UpdateSource reaches the bound
        // source.
        TextProperty = DependencyProperty.Register(nameof(Text), typeof(string), typeof(EditableTextBlock),
            new FrameworkPropertyMetadata(string.Empty,
                FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                OnTextChanged)
        );

        DisplayStringFormatProperty = DependencyProperty.Register(nameof(DisplayStringFormat), typeof(string),
            typeof(EditableTextBlock), new FrameworkPropertyMetadata(OnDisplayStringFormatChanged));
        ValidationRuleProperty = DependencyProperty.Register(nameof(ValidationRule), typeof(ValidationRule),
            typeof(EditableTextBlock), new FrameworkPropertyMetadata(OnValidationRuleChanged));
        // CanEdit and ClickToEdit default to true; IsInEditMode, registered without metadata,
        // defaults to false.
        CanEditProperty = DependencyProperty.Register(nameof(CanEdit), typeof(bool), typeof(EditableTextBlock),
            new FrameworkPropertyMetadata(true));
        IsInEditModeProperty = DependencyProperty.Register(
            nameof(IsInEditMode), typeof(bool),
            typeof(EditableTextBlock));
        ClickToEditProperty = DependencyProperty.Register(nameof(ClickToEdit), typeof(bool), typeof(EditableTextBlock),
            new FrameworkPropertyMetadata(true));

        // A transparent rather than null background makes empty areas hit-testable, so double
        // clicks anywhere on the control arrive.
        BackgroundProperty.OverrideMetadata(typeof(EditableTextBlock),
            new FrameworkPropertyMetadata(Brushes.Transparent));
    }

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }

    public string DisplayStringFormat
    {
        get => (string)GetValue(DisplayStringFormatProperty);
        set => SetValue(DisplayStringFormatProperty, value);
    }

    public ValidationRule ValidationRule
    {
        get => (ValidationRule)GetValue(ValidationRuleProperty);
        set => SetValue(ValidationRuleProperty, value);
    }

    public bool CanEdit
    {
        get => (bool)GetValue(CanEditProperty);
        set => SetValue(CanEditProperty, value);
    }

    public bool IsInEditMode
    {
        get => (bool)GetValue(IsInEditModeProperty);
        private set => SetValue(IsInEditModeProperty, value);
    }

    public bool ClickToEdit
    {
        get => (bool)GetValue(ClickToEditProperty);
        set => SetValue(ClickToEditProperty, value);
    }

    public event Action<EditableTextBlock, string> TextCommitted;

    /// <summary>
    /// Text and format changes both recompute the displayed string.
    /// </summary>
    private static void OnTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var etb = (EditableTextBlock)d;
        etb.UpdateText();
    }

    private static void OnDisplayStringFormatChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var etb = (EditableTextBlock)d;
        etb.UpdateText();
    }

    /// <summary>
    /// Each assignment replaces the earlier rule in the shared binding's rules; a null value only
    /// removes it.
    /// </summary>
    private static void OnValidationRuleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var etb = (EditableTextBlock)d;
        var rule = (ValidationRule)e.NewValue;

        // The rules live on the Binding behind EditTextBox.Text, the same binding LeaveEditMode
        // validates against.
        var bindingExpression = etb.EditTextBox.GetBindingExpression(TextBox.TextProperty);
        var rules = bindingExpression.ParentBinding.ValidationRules;
        if (e.OldValue is ValidationRule oldRule)
            rules.Remove(oldRule);
        if (rule != null)
            rules.Add(rule);
    }

    public EditableTextBlock()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Does nothing while already editing or when CanEdit is false; otherwise swaps the text block
    /// for the text box.
    /// </summary>
    public void EnterEditMode()
    {
        if (IsInEditMode || !CanEdit)
            return;
        VisualTextBlock.Visibility = Visibility.Collapsed;
        EditTextBox.Visibility = Visibility.Visible;
        IsInEditMode = true;
    }

    /// <summary>
    /// Four outcomes: cancel restores the box from the source and exits; unchanged text just exits;
    /// valid text exits and goes to TextCommitted or to the source; invalid text resets the box to
    /// the source value but stays in edit mode.
    /// </summary>
    public void LeaveEditMode(bool isCancel)
    {
        if (!IsInEditMode)
            return;
        var bindingExpression = EditTextBox.GetBindingExpression(TextBox.TextProperty);
        if (isCancel)
        {
            OnLeaveEditMode();
            bindingExpression.UpdateTarget();
            return;
        }

        //Do nothing if no change was made to the default text
        if (EditTextBox.Text == Text)
        {
            OnLeaveEditMode();
            return;
        }

        if (bindingExpression.ValidateWithoutUpdate())
        {
            OnLeaveEditMode();
            // With a TextCommitted subscriber the source is not written; the handler receives the
            // typed text instead.
            var textCommitted = TextCommitted;
            if (textCommitted != null)
            {
                // The text is read before UpdateTarget overwrites the box with the bound value;
                // typing B over source A passes B while the box shows A again.
                var text = EditTextBox.Text;
                bindingExpression.UpdateTarget();
                textCommitted(this, text);
            }
            else
            {
                bindingExpression.UpdateSource();
            }
        }
        else
        {
            // Validation failed: the typed text is replaced with the source value and editing
            // continues.
            bindingExpression.UpdateTarget();
        }
    }

    private void OnLeaveEditMode()
    {
        VisualTextBlock.Visibility = Visibility.Visible;
        EditTextBox.Visibility = Visibility.Collapsed;
        IsInEditMode = false;
    }

    protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
    {
        // Only a double click enters edit mode, and only while ClickToEdit is set.
        if (e.ClickCount == 2 && ClickToEdit)
            EnterEditMode();
    }

    private void TextBox_LostFocus(object sender, RoutedEventArgs e)
    {
        LeaveEditMode(false);
    }

    private void TextBox_KeyDown(object sender, KeyEventArgs e)
    {
        // Handled stops the key routing further once Enter commits or Escape cancels.
        if (e.Key == Key.Enter)
        {
            LeaveEditMode(false);
            e.Handled = true;
        }

        if (e.Key == Key.Escape)
        {
            LeaveEditMode(true);
            e.Handled = true;
        }
    }

    /// <summary>
    /// Runs on every layout pass; the IsFocused check limits focusing and selecting to the first
    /// pass after the box becomes visible.
    /// </summary>
    private void TextBox_LayoutUpdated(object sender, EventArgs e)
    {
        // set focus on text box after it has been made visible
        if (EditTextBox.Visibility == Visibility.Visible && !EditTextBox.IsFocused) SelectAll();
    }

    private void UpdateText()
    {
        // With format "Name: {0}" and Text "A" the block shows "Name: A"; an empty or null format
        // shows Text unchanged.
        VisualTextBlock.Text = !string.IsNullOrEmpty(DisplayStringFormat)
            ? string.Format(DisplayStringFormat, Text)
            : Text;
    }

    public void SelectAll()
    {
        if (IsInEditMode)
        {
            EditTextBox.Focus();
            EditTextBox.SelectAll();
        }
    }

    /// <summary>
    /// Keeps focus in the box and puts the caret after the last character when a validation error
    /// is raised.
    /// </summary>
    private void EditTextBox_Error(object sender, ValidationErrorEventArgs e)
    {
        EditTextBox.Focus();
        EditTextBox.CaretIndex = EditTextBox.Text.Length;
    }
}

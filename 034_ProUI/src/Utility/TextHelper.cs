/*
 * Holds two independent attached behaviors. Capitalize on a TextBlock binds a hidden TextProxy
 * property to the block's own Text and writes the text back upper-cased whenever the proxy
 * changes. SetTextExplicitly on a TextBox pushes its Text binding to the source when Enter is
 * pressed or focus leaves. The capitalize path runs Text, then TextProxy, then Text again, and
 * settles once the text is already upper case.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace Pro.UI.Utility;

public static class TextHelper
{
    public static readonly DependencyProperty CapitalizeProperty =
        DependencyProperty.RegisterAttached("Capitalize", typeof(bool), typeof(TextHelper), new FrameworkPropertyMetadata(false, CapitalizeChanged));

    /// <summary>
    /// Private carrier for the mirrored Text; its change callback is where the upper-casing
    /// happens.
    /// </summary>
    private static readonly DependencyProperty TextProxyProperty =
        DependencyProperty.RegisterAttached("TextProxy", typeof(string), typeof(TextBlock), new FrameworkPropertyMetadata(null, TextProxyChanged));

    public static readonly DependencyProperty SetTextExplicitlyProperty =
        DependencyProperty.RegisterAttached("SetTextExplicitly", typeof(bool), typeof(TextHelper), new FrameworkPropertyMetadata(SetTextExplicitlyChanged));

    private const string Capitalize = "Capitalize";
    private const string TextProxy = "TextProxy";
    private const string SetTextExplicitly = "SetTextExplicitly";


    private static void CapitalizeChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
    {
        OnCapitalizeChanged((TextBlock) callerObject);
    }

    private static void TextProxyChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
    {
        OnTextProxyChanged((TextBlock) callerObject, (string) e.NewValue);
    }

    private static void SetTextExplicitlyChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
    {
        OnSetTextExplicitlyChanged((TextBox) callerObject, (bool) e.NewValue);
    }

    public static bool GetCapitalize(TextBlock element)
    {
        return (bool) element.GetValue(CapitalizeProperty);
    }

    public static void SetCapitalize(TextBlock element, bool value)
    {
        element.SetValue(CapitalizeProperty, value);
    }

    public static bool GetSetTextExplicitly(TextBox element)
    {
        return (bool) element.GetValue(SetTextExplicitlyProperty);
    }

    public static void SetSetTextExplicitly(TextBox element, bool value)
    {
        element.SetValue(SetTextExplicitlyProperty, value);
    }

    private static void OnCapitalizeChanged(TextBlock textBlock)
    {
        // The one-way self binding sends every Text change, including the initial value, into
        // OnTextProxyChanged. It is re-applied whenever Capitalize changes, including back to
        // false, after which text passes through unchanged.
        textBlock.SetBinding(TextProxyProperty, new Binding("Text") { RelativeSource = RelativeSource.Self, Mode = BindingMode.OneWay });
    }

    private static void OnTextProxyChanged(TextBlock textBlock, string? text)
    {
        // SetCurrentValue leaves any existing Text binding or style in place rather than replacing
        // it with a local value. Example: "abc" reaches the proxy and Text becomes "ABC". The
        // binding then pushes "ABC" into the proxy, and writing "ABC" again is no change, so the
        // cycle ends. Null text stays null, and ToUpper follows the current culture.
        textBlock.SetCurrentValue(TextBlock.TextProperty, GetCapitalize(textBlock) ? text?.ToUpper() : text);
    }

    private static void OnSetTextExplicitlyChanged(TextBox textBox, bool value)
    {
        // The handlers only add extra moments to push the value; whatever update trigger the
        // binding already has stays in effect.
        if (value)
        {
            textBox.LostFocus += TextBox_LostFocus;
            textBox.PreviewKeyDown += TextBox_PreviewKeyDown;
        }
        else
        {
            textBox.LostFocus -= TextBox_LostFocus;
            textBox.PreviewKeyDown -= TextBox_PreviewKeyDown;
        }
    }

    private static void TextBox_PreviewKeyDown(object sender, KeyEventArgs e)
    {
        // Only Enter commits, and the event is not marked handled, so the key still reaches the
        // TextBox itself.
        if (e.Key == Key.Enter)
        {
            var textBox = sender as TextBox;
            // A TextBox without a Text binding yields null here, and the update is skipped.
            textBox?.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
        }
    }

    private static void TextBox_LostFocus(object? sender, RoutedEventArgs e)
    {
        (sender as TextBox)?.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
    }
}

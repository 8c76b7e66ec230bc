/*
 * Lets a DoubleUpDown accept arithmetic: pressing Enter replaces its text with the value computed
 * by a matheval Expression, and typed text that matches Pattern is suppressed before it reaches
 * the control. Both handlers are hooked on attach and removed on detach.
 */
using System.Text.RegularExpressions;
using System.Windows.Input;
using Microsoft.Xaml.Behaviors;
using org.matheval;
using Pro.UI.Controls;

namespace Pro.UI.Behaviors;

public partial class DoubleUpDownMathExpressionBehavior : Behavior<DoubleUpDown>
{
    [GeneratedRegex(@"^([-+]? ?(\\d+|\\(\\g<1>\\))( ?[-+*\\/] ?\\g<1>)?)$")]
    private static partial Regex Pattern();

    protected override void OnAttached()
    {
        base.OnAttached();
        AssociatedObject.PreviewTextInput += AssociatedObjectOnPreviewTextInput;
        AssociatedObject.PreviewKeyDown += AssociatedObjectOnPreviewKeyDown;
    }

    private void AssociatedObjectOnPreviewKeyDown(object sender, KeyEventArgs e)
    {
        // Parse or evaluation failures are swallowed, leaving the typed text unchanged.
        try
        {
            if (e.Key == Key.Enter)
            {
                var expression = new Expression(AssociatedObject.Text);
                var result = expression.Eval<double>();
                // Invariant culture keeps the decimal separator a dot; for example "2*3+1" becomes
                // "7". Enter is not marked handled, so the control still receives the key.
                AssociatedObject.Text = result.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        catch
        {
        }
    }

    protected override void OnDetaching()
    {
        base.OnDetaching();
        AssociatedObject.PreviewTextInput -= AssociatedObjectOnPreviewTextInput;
        AssociatedObject.PreviewKeyDown -= AssociatedObjectOnPreviewKeyDown;
    }

    private static void AssociatedObjectOnPreviewTextInput(object sender, TextCompositionEventArgs e)
    {
        e.Handled = Pattern().IsMatch(e.Text);
    }
}

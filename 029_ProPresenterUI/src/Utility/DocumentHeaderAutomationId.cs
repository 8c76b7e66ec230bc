using System.Windows;

namespace ProPresenter.UI.Utility;

/// <summary>
/// The automation id given to a playlist item's document header, kept on the header control.
/// </summary>
public static class DocumentHeaderAutomationId
{
    public static readonly DependencyProperty IdProperty =
        DependencyProperty.RegisterAttached("Id", typeof(string), typeof(DocumentHeaderAutomationId), new PropertyMetadata(null));

    public static void SetId(DependencyObject element, string? value) => element.SetValue(IdProperty, value);
}

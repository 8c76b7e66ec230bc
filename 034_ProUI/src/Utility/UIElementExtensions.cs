/*
 * Extension helpers that test whether an element holds focus or mouse capture, and that add or
 * remove adorners through the nearest adorner layer above the element.
 */
using System.Windows;
using System.Windows.Documents;

namespace Pro.UI.Utility;
public static class UIElementExtensions
{
    public static bool IsReceivingInput(this UIElement element)
    {
        // True when the element or any of its descendants has focus, keyboard focus or mouse
        // capture.
        return element.IsFocused || element.IsKeyboardFocused || element.IsKeyboardFocusWithin || element.IsMouseCaptured || element.IsMouseCaptureWithin;
    }

    public static AdornerLayer GetAdornerLayer(this UIElement element)
    {
        return AdornerLayer.GetAdornerLayer(element);
    }

    public static bool AddAdorner(this UIElement element, Adorner adorner)
    {
        var adornerLayer = element.GetAdornerLayer();
        // Returns false without adding anything when there is no adorner layer above the element,
        // or when no adorner is given.
        if (adornerLayer == null || adorner == null)
            return false;

        adornerLayer.Add(adorner);

        return true;
    }

    public static void RemoveAdorner(this UIElement element, Adorner adorner)
    {
        // Does nothing when the element has no adorner layer.
        element.GetAdornerLayer()?.Remove(adorner);
    }
}

/*
 * Generic popup that places a ResizeableContent inside the inner popup control and binds that
 * wrapper's content two-way to this popup's Child. The shown child therefore sits inside the
 * resize wrapper. Each resize delta then sets the inner popup's size from the child's current
 * actual size plus the delta.
 */
using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace Pro.UI.Controls;

public class ResizeablePopup<T> : ProxyPopup<T> where T : FrameworkElement, IPopup, new()
{
    public ResizeablePopup()
    {
        var resizeableChild = new ResizeableContent
                              {
                                      HorizontalAlignment = HorizontalAlignment.Stretch,
                                      VerticalAlignment = VerticalAlignment.Stretch
                              };
        resizeableChild.Resized += OnContentResized;

        resizeableChild.SetBinding(Pro.UI.Controls.ResizeableContent.ContentProperty, new Binding(nameof(Child)) { Source = this, Mode = BindingMode.TwoWay });
        PopupControl.Child = resizeableChild;
    }

    protected override bool AllowBind(DependencyProperty dp)
    {
        // AllowBind returns false only for Popup.ChildProperty, because the inner popup's Child is
        // the wrapper set in the constructor.
        return dp != Popup.ChildProperty;
    }

    protected virtual void OnContentResized(DragDeltaEventArgs e)
    {
        var child = Child as FrameworkElement;
        // Example: a child that is 200 wide with a horizontal change of 30 gives a width of 230; a
        // missing or non-FrameworkElement child counts as 0, and results are clamped at 0.
        PopupControl.Width = Math.Max((child?.ActualWidth ?? 0) + e.HorizontalChange, 0);
        PopupControl.Height = Math.Max((child?.ActualHeight ?? 0) + e.VerticalChange, 0);
    }
}

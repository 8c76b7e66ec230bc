/*
 * Resizeable wrapper around DockablePopup that exposes IsDocked and routes resize drags to one of
 * two targets. When the popup is docked or its breakout window is hidden, the base class resizes
 * the popup itself. Otherwise the drag delta is added directly to the breakout window's size.
 */
using Pro.Common.Mathematics;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Pro.UI.Controls;

public class ResizeableDockablePopup : ResizeablePopup<DockablePopup>
{
    public static readonly DependencyProperty IsDockedProperty = DependencyProperty.Register(
            nameof(IsDocked),
            typeof(bool),
            typeof(ResizeableDockablePopup),
            new FrameworkPropertyMetadata(true));

    public bool IsDocked
    {
        get => (bool)GetValue(IsDockedProperty);
        set => SetValue(IsDockedProperty, value);
    }

    /// <summary>
    /// Changes to Child are passed on to the inner popup's ChildChanged, along with both the old
    /// and the new element.
    /// </summary>
    private static void OnChildChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((ResizeableDockablePopup)d).PopupControl.ChildChanged((UIElement?)e.OldValue, (UIElement)e.NewValue);
    }

    static ResizeableDockablePopup()
    {
        // The metadata is overridden in the static constructor so that every instance gets the
        // Child change callback.
        ChildProperty
            .OverrideMetadata(
                typeof(ResizeableDockablePopup),
                new FrameworkPropertyMetadata(null, OnChildChanged));
    }

    public ResizeableDockablePopup()
    {
        SetupBinding(DockablePopup.IsDockedProperty);
    }

    public void ToggleDock()
    {
        PopupControl.ToggleDock();
    }

    protected override void OnContentResized(DragDeltaEventArgs e)
    {
        if (IsDocked || !PopupControl.BreakoutWindow.IsVisible)
            base.OnContentResized(e);
        else
        {
            var breakoutWindow = PopupControl.BreakoutWindow;
            // Sizes are clamped at zero; for example, a width of 300 with a horizontal change of
            // -350 becomes 0, not -50.
            breakoutWindow.Width = Math.Max(breakoutWindow.Width + e.HorizontalChange, 0);
            breakoutWindow.Height = Math.Max(breakoutWindow.Height + e.VerticalChange, 0);
        }
    }
}

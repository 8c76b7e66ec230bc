/*
 * Re-raises each drag delta received by OnDragged as the Resized event, which ResizeablePopup
 * handles to resize itself.
 */
using Pro.Common.Mathematics;
using System;
using System.Windows;
using System.Windows.Controls.Primitives;

namespace Pro.UI.Controls;

public partial class ResizeableContent
{
    public event Action<DragDeltaEventArgs>? Resized;

    public ResizeableContent() => InitializeComponent();

    private void OnDragged(object sender, DragDeltaEventArgs e)
    {
        Resized?.Invoke(e);
    }
}

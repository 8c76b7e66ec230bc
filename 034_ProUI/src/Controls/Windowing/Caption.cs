/*
 * Answers every hit test with HT.CAPTION and keeps mouse input on itself while the left button is
 * held.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Pro.Common.Mathematics;
using Pro.Common.Win32;

namespace Pro.UI.Controls.Windowing;

public class Caption : ContentControl, INonClientSpace {
    static Caption() {
        // The Transparent default is painted in OnRender, so the whole area is hit-testable even
        // without a set background.
        BackgroundProperty.OverrideMetadata(
            typeof(Caption),
            new FrameworkPropertyMetadata(Brushes.Transparent, FrameworkPropertyMetadataOptions.AffectsRender)
        );
    }

    public HT DoHitTest(Vector2<double> point) => HT.CAPTION;

    protected override void OnRender(DrawingContext drawingContext) {
        drawingContext.DrawRectangle(Background, null, (Rect)new Rect<double>(0, 0, ActualWidth, ActualHeight));
    }

    /// <summary>
    /// Capture starts on the first move with the left button down and ends on the next move without
    /// it.
    /// </summary>
    protected override void OnPreviewMouseMove(MouseEventArgs e) {
        if (e.LeftButton == MouseButtonState.Pressed) {
            if (Mouse.Captured == null) {
                CaptureMouse();
            }
        } else {
            if (Mouse.Captured != null) {
                ReleaseMouseCapture();
            }
        }
    }
}

using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using Pro.Common.Mathematics;

namespace ProPresenter.UI.Stickers;

public static class StickerPreviewPlacement {
    /// <summary>
    /// Chooses the first candidate that fits the monitor work area. Outside candidates are tried first; inside
    /// candidates must also avoid the item under the cursor and stay within the window.
    /// </summary>
    public static Rect? Choose(Rect windowBounds, Rect itemBounds, Size previewSize, Rect workArea, double gap) {
        // Prefer outside edges so the artwork is never covered by the item under the cursor.
        foreach (var bounds in Outside(windowBounds, previewSize, gap)) {
            if (workArea.Contains(bounds))
                return bounds;
        }

        foreach (var bounds in Inside(windowBounds, previewSize, gap)) {
            // Inside spots must also stay inside the window and off the item under the cursor, or
            // the preview would hide what is being hovered.
            if (workArea.Contains(bounds) && windowBounds.Contains(bounds) && !Overlaps(bounds, itemBounds))
                return bounds;
        }

        // Null when no candidate fits; the caller then has no spot to show the preview.
        return null;
    }

    /// <summary>Converts the preview's shadowed origin to device pixels, relative to the client origin.</summary>
    public static Point DevicePixelOffset(Rect bounds, double shadowPadding, Matrix toDevice, Point clientOrigin) {
        // The preview is drawn with a shadow margin around it, so the shadow's origin sits
        // shadowPadding up and left of the content.
        var shadowOrigin = bounds.Location - new Vector(shadowPadding, shadowPadding);
        return (Point)(toDevice.Transform(shadowOrigin) - clientOrigin);
    }

    /// <summary>
    /// Order sets preference: left, right, above, then below the window, each aligned to its
    /// top-left edge.
    /// </summary>
    private static IReadOnlyList<Rect> Outside(Rect windowBounds, Size previewSize, double gap) => [
        new Rect(new Point(windowBounds.Left - gap - previewSize.Width, windowBounds.Top), previewSize),
        new Rect(new Point(windowBounds.Right + gap, windowBounds.Top), previewSize),
        new Rect(new Point(windowBounds.Left, windowBounds.Top - gap - previewSize.Height), previewSize),
        new Rect(new Point(windowBounds.Left, windowBounds.Bottom + gap), previewSize),
    ];

    /// <summary>
    /// Corner spots inset by gap: top-left, top-right, bottom-left, bottom-right in that order.
    /// </summary>
    private static IReadOnlyList<Rect> Inside(Rect windowBounds, Size previewSize, double gap) {
        var left = windowBounds.Left + gap;
        var top = windowBounds.Top + gap;
        var right = windowBounds.Right - gap - previewSize.Width;
        var bottom = windowBounds.Bottom - gap - previewSize.Height;

        return [
            new Rect(new Point(left, top), previewSize),
            new Rect(new Point(right, top), previewSize),
            new Rect(new Point(left, bottom), previewSize),
            new Rect(new Point(right, bottom), previewSize),
        ];
    }

    private static bool Overlaps(Rect first, Rect second) => ((Rect<double>)first).Intersects((Rect<double>)second);
}

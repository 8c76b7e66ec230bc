/*
 * Draws a scaled preview of the DVI-type video outputs in their system arrangement. OnRender takes
 * their combined bounding box, scales it to fit the control and centres it. Each display is then
 * drawn as a rectangle, and the one whose UUID matches TargetScreen's DeviceID is highlighted.
 * Changing TargetScreen triggers a redraw.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using Pro.Common.Mathematics;
using Pro.Common.Nullability;
using Pro.Common.Utility;
using Pro.ssAPI.Devices;
using ProPresenter.DO;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.UI.Theming;

namespace ProPresenter.UI.OutputConfiguration;

public partial class ScreenDeviceArrangementPreview : UserControl
{
    public PhysicalDevice TargetScreen
    {
        get => (PhysicalDevice)GetValue(TargetScreenProperty);
        set => SetValue(TargetScreenProperty, value);
    }

    private VideoOutputDeviceCollection VideoOutputDeviceCollection
    {
        get
        {
            VideoOutputDeviceCollection? outputs = OutputVault.VideoOuputDeviceCollection;
            outputs.ThrowWhenNull(nameof(outputs));
            return outputs;
        }
    }

    public ScreenDeviceArrangementPreview()
    {
        InitializeComponent();
    }

    protected override void OnRender(DrawingContext drawingContext)
    {
        var darkPanel = AppTheme.Active.PANEL;
        var darkContent = AppTheme.Active.DARKCONTENT;
        var primary = AppTheme.Active.SECONDARY;
        Pen divider = new(AppTheme.Active.DIVIDER, 0.5);

        Vector2<double> canvasSize = new(ActualWidth, ActualHeight);

        // Only DVI outputs are drawn, and the same filtered list sets both the bounding box and
        // the rectangles.
        List<IVideoOutputDevice> regularDisplays = [.. VideoOutputDeviceCollection.Where(d => d.DeviceType == VideoOutputDeviceType.DVI)];
        Rect<double> renderArea = regularDisplays.Select(d => d.SystemFrame).GetBoundingBox();
        Vector2<double> topLeft = renderArea.Position;
        double displayScale = ScaleHelper.ScaleToFitScalar(renderArea.Size, canvasSize);
        // Centres the scaled area. With a 400x200 canvas, a 2000x500 area and a scale of 0.2, the
        // scaled size is 400x100, so the offset is (0,50).
        Vector2<double> displayOffset = (canvasSize - renderArea.Size * displayScale) / 2d;
        drawingContext.DrawRectangle(darkPanel, null, new Rect<double>(canvasSize));

        foreach (IVideoOutputDevice display in regularDisplays)
        {
            // Subtracting topLeft moves the bounding box's corner to the origin, so displays at
            // negative system coordinates still land inside the canvas.
            Rect<double> displayBounds = new((display.SystemFrame.Position - topLeft) * displayScale + displayOffset, display.SystemFrame.Size * displayScale);
            // A null TargetScreen matches no display, so nothing is highlighted.
            drawingContext.DrawRectangle(display.UUID == TargetScreen?.DeviceID ? primary : darkContent, divider, displayBounds);
        }
    }

    /// <summary>
    /// AffectsRender makes a new TargetScreen value run OnRender again.
    /// </summary>
    public static readonly DependencyProperty TargetScreenProperty = DependencyProperty.Register(nameof(TargetScreen),
                                                                                                 typeof(PhysicalDevice),
                                                                                                 typeof(ScreenDeviceArrangementPreview),
                                                                                                 new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));
}

using System.Windows.Media;

namespace Pro.Text;

/// <summary>
/// One stop of a gradient: its colour, its position from 0 to 1, and the blend point toward the
/// next stop (0.5 is midway). A value type, so changing a copy leaves the stored stop alone.
/// </summary>
public record struct GradientColorStop
{
    public GradientColorStop(Color color, double position, double blendPoint)
    {
        Color = color;
        Position = position;
        BlendPoint = blendPoint;
    }

    public Color Color { get; set; }
    public double Position { get; set; }
    public double BlendPoint { get; set; }
}

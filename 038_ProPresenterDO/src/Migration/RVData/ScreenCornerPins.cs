/*
 * Holds one screen's four corner pins in two forms: point objects set from serialized data, and
 * integer vectors derived from them. Each point setter stores the point and, when it is not null,
 * copies its X and Y into the matching vector. Setting null leaves the previous vector in place.
 * Each vector keeps its initial value until a non-null point arrives. The coordinates are copied
 * when the point is set, so changing X or Y on a stored point later does not update the vector.
 */
using Pro.Common.Mathematics;
using Pro.Serialization.Control;
using System.Diagnostics.CodeAnalysis;

namespace ProPresenter.DO.Migration.RVData;

public class ScreenCornerPins
{
    private ScreenPoint? _topLeftPoint;
    private ScreenPoint? _topRightPoint;
    private ScreenPoint? _bottomLeftPoint;
    private ScreenPoint? _bottomRightPoint;

    /// <summary>
    /// Top-left corner of the screen.
    /// </summary>
    [Child]
    [Alias("TopLeft", typeof(ScreenPoint), false)]
    public ScreenPoint? TopLeftPoint
    {
        get => _topLeftPoint;
        set
        {
            _topLeftPoint = value;
            // Example: setting TopLeftPoint to (10, 20) gives TopLeft (10, 20). Setting it to null
            // afterwards makes TopLeftPoint return null while TopLeft stays (10, 20).
            if (_topLeftPoint is not null)
            {
                TopLeft = new Vector2<int>(_topLeftPoint.X, _topLeftPoint.Y);
            }
        }
    }

    /// <summary>
    /// The private setter means this vector changes only through TopLeftPoint.
    /// </summary>
    public Vector2<int> TopLeft { get; private set; }

    /// <summary>
    /// Top-right corner of the screen.
    /// </summary>
    [Child]
    [Alias("TopRight", typeof(ScreenPoint), false)]
    public ScreenPoint? TopRightPoint
    {
        get => _topRightPoint;
        set
        {
            _topRightPoint = value;
            if (_topRightPoint is not null)
            {
                // Same rule as the top-left corner: a null point leaves TopRight unchanged.
                TopRight = new Vector2<int>(_topRightPoint.X, _topRightPoint.Y);
            }
        }
    }

    public Vector2<int> TopRight { get; private set; }

    /// <summary>
    /// Bottom-left corner of the screen.
    /// </summary>
    [Child]
    [Alias("BottomLeft", typeof(ScreenPoint), false)]
    public ScreenPoint? BottomLeftPoint
    {
        get => _bottomLeftPoint;
        set
        {
            _bottomLeftPoint = value;
            if (_bottomLeftPoint is not null)
            {
                // Same rule: a null point leaves BottomLeft unchanged.
                BottomLeft = new Vector2<int>(_bottomLeftPoint.X, _bottomLeftPoint.Y);
            }
        }
    }

    public Vector2<int> BottomLeft { get; private set; }

    /// <summary>
    /// Bottom-right corner of the screen.
    /// </summary>
    [Child]
    [Alias("BottomRight", typeof(ScreenPoint), false)]
    public ScreenPoint? BottomRightPoint
    {
        get => _bottomRightPoint;
        set
        {
            _bottomRightPoint = value;
            if (_bottomRightPoint is not null)
            {
                // Same rule: a null point leaves BottomRight unchanged.
                BottomRight = new Vector2<int>(_bottomRightPoint.X, _bottomRightPoint.Y);
            }
        }
    }

    public Vector2<int> BottomRight { get; private set; }
}

/*
 * Fills the whole canvas with one colour except for a circular hole around a point. The hole and
 * the canvas rectangle go into one path geometry with the even-odd rule, so the area covered by
 * both shapes stays unfilled. Color, Width and Point are settable, so the hole moves by updating
 * Point and redrawing.
 */
using System.Windows;
using System.Windows.Media;

namespace ProPresenter.UI.Plugin.Telestrator.Drawings
{
public struct SpotDrawingPoint
    {
    public double X;
    public double Y;
    
    public SpotDrawingPoint( double x, double y )
        {
        X = x;
        Y = y;
        }
    }

public class SpotDrawing : DrawingBase
    {
    #region Properties

    public Color Color
        {
        get
            {
            return _color;
            }
        set
            {
            _color = value;
            }
        }
    private Color _color;

    public double Width
        {
        get
            {
            return _width;
            }
        set
            {
            _width = value;
            }
        }
    private double _width;

    public SpotDrawingPoint Point
        {
        get
            {
            return _point;
            }
        set
            {
            _point = value;
            }
        }
    private SpotDrawingPoint _point;

    #endregion

    #region Construction

    public SpotDrawing( Color color, double width, SpotDrawingPoint point )
        {
        _color = color;
        _width = width;
        _point = point;
        }
    #endregion


    #region Methods

    public override void Draw( DrawingContext drawingContext )
        {
        TelestratorCanvas telestratorCanvas = Parent as TelestratorCanvas;
        // Nothing is drawn until the visual sits on a TelestratorCanvas, because both the scalars
        // and the canvas size come from it.
        if ( telestratorCanvas == null )
            return;
        // This si a simple guide to make a "clear" field around the "laser pointer".
        PathGeometry pathGeometry = new PathGeometry();
        // The hole's centre is scaled per axis like the other drawings, and its radius is half of
        // Width times the neutral scalar.
        pathGeometry.AddGeometry( new EllipseGeometry( new Point( telestratorCanvas.WidthDimensionScalar * _point.X, telestratorCanvas.HeightDimensionScalar * _point.Y ), telestratorCanvas.NeutralDimensionScalar * (_width / 2.0), telestratorCanvas.NeutralDimensionScalar * ( _width / 2.0 ) ));
        // The rectangle uses the canvas ActualWidth and ActualHeight directly rather than the
        // scalars, so it spans the canvas at its current size.
        pathGeometry.AddGeometry( new RectangleGeometry(new Rect(0, 0, telestratorCanvas.ActualWidth, telestratorCanvas.ActualHeight)));
        // Under EvenOdd, points inside the ellipse lie in both shapes and stay empty, while points
        // only inside the rectangle are filled.
        pathGeometry.FillRule = FillRule.EvenOdd;

        // This is really all we need to draw, our path geometry for the background
        drawingContext.DrawGeometry( new SolidColorBrush(_color),
                                     null,
                                     pathGeometry );
        }

    #endregion
    }
    }

/*
 * Draws an ellipse outline on the telestrator canvas. The centre is stored in canvas-relative
 * units and scaled per axis by the canvas width and height scalars, while the stroke width and
 * both radii use the neutral scalar. A new drawing starts with zero radii, and RadiusX and RadiusY
 * are its only settable shape values, so the ellipse changes size by setting them and redrawing.
 */
using System.Windows;
using System.Windows.Media;

namespace ProPresenter.UI.Plugin.Telestrator.Drawings
    {
/// <summary>
/// Plain value pair; Center has no setter, so moving the circle means building a new drawing.
/// </summary>
public struct CircleDrawingPoint
    {
    public double X;
    public double Y;
    
    public CircleDrawingPoint( double x, double y )
        {
        X = x;
        Y = y;
        }
    }

public class CircleDrawing : DrawingBase
    {
    #region Properties

    public Color Color
        {
        get
            {
            return _color;
            }
        }
    private Color _color;

    public double Width
        {
        get
            {
            return _width;
            }
        }
    private double _width;

    public double RadiusX
        {
        get
            {
            return _radiusX;
            }
        set
            {
            _radiusX = value;
            }
        }
    private double _radiusX;

    public double RadiusY
        {
        get
            {
            return _radiusY;
            }
        set
            {
            _radiusY = value;
            }
        }
    private double _radiusY;

    public CircleDrawingPoint Center
        {
        get
            {
            return _center;
            }
        }
    private CircleDrawingPoint _center;

    #endregion

    #region Construction

    public CircleDrawing ( Color color, double width, CircleDrawingPoint center )
        {
        _color = color;
        _width = width;
        // The ellipse starts with no size until the radii are set.
        _radiusX = 0.0;
        _radiusY = 0.0;
        _center = center;
        }
    #endregion


    #region Methods

        public override void Draw ( DrawingContext drawingContext )
        {
        TelestratorCanvas telestratorCanvas = Parent as TelestratorCanvas;
        // Nothing is drawn until the visual sits on a TelestratorCanvas, because every scale
        // factor comes from that canvas.
        if ( telestratorCanvas == null )
            return;

        // This is really all we need to draw, our path geometry for the background
        Pen pen = new Pen( new SolidColorBrush( _color ), telestratorCanvas.NeutralDimensionScalar * _width );
        pen.LineJoin = PenLineJoin.Round;
        pen.StartLineCap = PenLineCap.Round;
        pen.EndLineCap = PenLineCap.Round;

        // A null brush leaves the interior unfilled. Example: with WidthDimensionScalar 1920,
        // HeightDimensionScalar 1080 and a centre of (0.5, 0.5), the centre lands at (960, 540).
        drawingContext.DrawEllipse( null,
                                    pen,
                                    new Point(telestratorCanvas.WidthDimensionScalar*_center.X, telestratorCanvas.HeightDimensionScalar*_center.Y),
                                    telestratorCanvas.NeutralDimensionScalar*_radiusX,
                                    telestratorCanvas.NeutralDimensionScalar*_radiusY );
        }

    #endregion
    }
    }

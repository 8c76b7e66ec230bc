/*
 * Draws a soft filled dot at one point on the telestrator canvas, using a radial gradient from the
 * colour's own alpha at the centre to about three quarters of it at the edge. Color, Width and
 * Point are all settable, so one instance can follow a moving point through updates and redraws.
 * The position uses the canvas's per-axis scalars, and the diameter is Width times the neutral
 * scalar.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace ProPresenter.UI.Plugin.Telestrator.Drawings
{
public struct LaserDrawingPoint
    {
    public double X;
    public double Y;
    
    public LaserDrawingPoint( double x, double y )
        {
        X = x;
        Y = y;
        }
    }

public class LaserDrawing : DrawingBase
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

    public LaserDrawingPoint Point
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
    private LaserDrawingPoint _point;

    #endregion

    #region Construction

    public LaserDrawing( Color color, double width, LaserDrawingPoint point )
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
        // Nothing is drawn until the visual sits on a TelestratorCanvas, because the scale factors
        // come from it.
        if ( telestratorCanvas == null )
            return;

        // This is really all we need to draw, our path geometry for the background
        RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
        List<GradientStop> gradientStops = new List<GradientStop>();
        // Both stops scale the colour's existing alpha. At offset 0 it is kept as is (255 × A /
        // 255 = A), and at offset 1 it becomes 192/255 of it; for example A = 200 gives 200 at the
        // centre and 150.58, truncated by the cast to 150, at the edge.
        gradientStops.Add(new GradientStop( Color.FromArgb( (byte) (255.0 * ((double)_color.A / 255.0)), _color.R, _color.G, _color.B ), 0.0 ));
        gradientStops.Add(new GradientStop( Color.FromArgb( (byte) (192.0 * ((double)_color.A / 255.0)), _color.R, _color.G, _color.B ), 1.0 ));
        radialGradientBrush.GradientStops = new GradientStopCollection(gradientStops);
        
        // Drawn with no pen, so there is no outline. The radius is half of Width, so Width 20 with
        // a neutral scalar of 1.5 gives a radius of 15.
        drawingContext.DrawEllipse( radialGradientBrush,
                                    null,
                                    new Point( telestratorCanvas.WidthDimensionScalar*_point.X, telestratorCanvas.HeightDimensionScalar*_point.Y ),
                                    telestratorCanvas.NeutralDimensionScalar*(_width/2.0),
                                    telestratorCanvas.NeutralDimensionScalar * ( _width / 2.0 ) );
        }

    #endregion
    }
    }

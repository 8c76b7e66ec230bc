using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace ProPresenter.UI.Plugin.Telestrator.Drawings
    {
public struct PenDrawingPoint
    {
    public double X;
    public double Y;
    
    public PenDrawingPoint( double x, double y )
        {
        X = x;
        Y = y;
        }
    }

/// <summary>
/// This is a freehand stroke. Points is returned as the live list, so callers append to it and then
/// call RefreshDrawing. The constructor seeds the list with one point.
/// </summary>
public class PenDrawing : DrawingBase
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

    public List<PenDrawingPoint> Points
        {
        get
            {
            return _points;
            }
        }
    private List<PenDrawingPoint> _points;

    #endregion

    #region Construction

    public PenDrawing( Color color, double width, PenDrawingPoint initialPoint )
        {
        _color = color;
        _width = width;
        _points = new List<PenDrawingPoint>();
        _points.Add(initialPoint);
        }
    #endregion


    #region Methods

    public override void Draw( DrawingContext drawingContext )
        {
        TelestratorCanvas telestratorCanvas = Parent as TelestratorCanvas;
        if ( telestratorCanvas == null )
            return;

        // True if the next segements are to be the line and not the first point
        List<PathSegment> segments = new List<PathSegment>();
        // The first point becomes the figure's start, and every later point becomes a line segment
        // to it. Points must hold at least one point, because firstPoint.Value is read after the
        // loop.
        PenDrawingPoint? firstPoint = null;
        foreach (PenDrawingPoint point in Points)
            {
            if (firstPoint != null) // If this is not the first point we can add it's segment
                {
                // We can then add line segments for the rest of the points
                segments.Add(new LineSegment( new Point( telestratorCanvas.WidthDimensionScalar*point.X, telestratorCanvas.HeightDimensionScalar*point.Y ), true ));
                }
            else
                {
                firstPoint = point;
                }
            }

        // We know the points list is full and paired at this point so we can just start the drawing up a figure
        PathFigure figure = new PathFigure( new Point( telestratorCanvas.WidthDimensionScalar * firstPoint.Value.X, telestratorCanvas.HeightDimensionScalar * firstPoint.Value.Y ), segments, false );
        List<PathFigure> figures = new List<PathFigure>();
        figures.Add(figure);

        // This is really all we need to draw, our path geometry for the background
        Pen pen = new Pen( new SolidColorBrush( _color ), telestratorCanvas.NeutralDimensionScalar * _width );
        // Round joins and caps keep sharp turns and stroke ends smooth at wide pen widths.
        pen.LineJoin = PenLineJoin.Round;
        pen.StartLineCap = PenLineCap.Round;
        pen.EndLineCap = PenLineCap.Round;

        // The brush is null because the open path is only stroked, never filled.
        drawingContext.DrawGeometry( null,
                                     pen,
                                     new PathGeometry( figures ) );
        }

    #endregion
    }
    }

using System;
using System.ComponentModel;
using Pro.Common.Mathematics;
using Pro.Editor.Canvas.Transforming;

namespace Pro.Editor.Canvas.Handles
{
    /// <summary>
    /// A handle at a location the element computes, which reports drags to the element and moves
    /// when a property the element names changes.
    /// </summary>
    public class ControlHandleData : IHandleData
    {
        private readonly Func<Vector2<double>> _getLocation;
        private readonly Action<Vector2<double>, Vector2<double>, Vector2<double>> _dragged;
        private readonly Func<PropertyChangedEventArgs, bool> _didMove;

        public ITooltipDataSource? ToolTip { get; }
        public Vector2<double> Location => _getLocation();

        public ControlHandleData(Func<Vector2<double>> getLocation, Action<Vector2<double>, Vector2<double>, Vector2<double>> dragged,
            Func<PropertyChangedEventArgs, bool> didMove, ITooltipDataSource? toolTip)
        {
            _getLocation = getLocation;
            _dragged = dragged;
            _didMove = didMove;
            ToolTip = toolTip;
        }

        public void Drag(Vector2<double> startPoint, Vector2<double> lastPoint, Vector2<double> currentPoint) => _dragged(startPoint, lastPoint, currentPoint);
        public bool DidMove(PropertyChangedEventArgs e) => _didMove(e);
    }
}

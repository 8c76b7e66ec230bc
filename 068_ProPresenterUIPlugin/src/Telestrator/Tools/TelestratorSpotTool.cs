/*
 * Shows a spot that tracks the mouse over the telestrator canvas. The SpotDrawing is created on
 * the first mouse move after selection or clearing, added to the canvas's Drawings, and afterwards
 * only moved. A left press sets it to full opacity with the current color and size; a release sets
 * the opacity to zero, which hides the spot without removing it. Width is ToolSize itself, with no
 * scaling. Deselecting or clearing removes the drawing and the view-model subscription together.
 * Network instances leave the cursor and mouse capture alone and follow the Network* properties.
 */
using System;
using System.Windows.Input;
using ProPresenter.UI.Plugin.Telestrator.Drawings;
using System.ComponentModel;

namespace ProPresenter.UI.Plugin.Telestrator.Tools
{
    public class TelestratorSpotTool : TelestratorTool
    {
        /// <summary>
        /// Non-null exactly while subscribed to the view model's PropertyChanged, because
        /// subscribing and unsubscribing happen only alongside setting and nulling this field.
        /// </summary>
        SpotDrawing _activeDrawing;

        public TelestratorSpotTool(TelestratorCanvas canvas, bool isNetwork) : base(canvas, isNetwork)
        {
        }

        public override void OnToolSelected()
        {
            // Hides the cursor from selection on; after a release OnLeftMouseUp shows the arrow
            // until the next press hides it again.
            if (!IsNetwork)
                DrawingCanvas.Cursor = Cursors.None;
        }

        public override void OnToolDeselected()
        {
            // set cursor
            if (!IsNetwork)
                DrawingCanvas.Cursor = Cursors.Arrow;

            // eliminate active drawing
            if (_activeDrawing != null)
            {
                // Guarded so that a drawing already gone from the canvas is not removed twice; the
                // unsubscribe and the reset run either way.
                if (DrawingCanvas.Drawings.Contains(_activeDrawing))
                    DrawingCanvas.Drawings.Remove(_activeDrawing);
                DrawingCanvas.TelestratorVM.PropertyChanged -= TelestratorVM_PropertyChanged;
                _activeDrawing = null;
            }
        }

        /// <summary>
        /// Before the first mouse move there is no drawing, so a press only changes the cursor and
        /// capture.
        /// </summary>
        public override void OnLeftMouseDown()
        {
            // set the spot drawing point to the current mouse position
            if (_activeDrawing != null)
            {
                _activeDrawing.Point = new SpotDrawingPoint(MousePositionNeutral.X, MousePositionNeutral.Y);

                // set some properties as well just to make sure we have them
                _activeDrawing.Color = ToolColor;
                // Unlike the laser tool, the spot uses ToolSize directly as its width, so 40 stays
                // 40.
                _activeDrawing.Width = ToolSize;

                // we always use this path for opacity since we're just playing with the drawings
                _activeDrawing.Opacity = 1.0;
                _activeDrawing.RefreshDrawing();
            }

            // non-network behaviors
            if (!IsNetwork)
            {
                DrawingCanvas.Cursor = Cursors.None;
                if (!DrawingCanvas.IsMouseCaptured)
                    DrawingCanvas.CaptureMouse();
            }
        }
        public override void OnLeftMouseUp()
        {
            // set opacity to zero to hide the drawing
            if (_activeDrawing != null)
            {
                // Hiding by opacity keeps the drawing and its subscription alive across clicks.
                _activeDrawing.Opacity = 0;
                _activeDrawing.RefreshDrawing();
            }

            // non-network behaviors
            if (!IsNetwork)
            {
                DrawingCanvas.Cursor = Cursors.Arrow;
                if (DrawingCanvas.IsMouseCaptured)
                    DrawingCanvas.ReleaseMouseCapture();
            }
        }
        public override void OnMouseMove()
        {
            if (_activeDrawing != null)
            {
				_activeDrawing.Point = new SpotDrawingPoint(MousePositionNeutral.X, MousePositionNeutral.Y);
            }
            // no active drawing exists       
            else
            {
				// Created lazily, so the spot exists only once the pointer has moved with this
				// tool active.
				_activeDrawing = new SpotDrawing (ToolColor, ToolSize, new SpotDrawingPoint (MousePositionNeutral.X, MousePositionNeutral.Y));
                DrawingCanvas.Drawings.Add(_activeDrawing);
                DrawingCanvas.TelestratorVM.PropertyChanged += TelestratorVM_PropertyChanged;
            }

            _activeDrawing.RefreshDrawing();
        }

        /// <summary>
        /// Local tools react to ToolColor and ToolSize, and network tools to NetworkToolColor and
        /// NetworkToolSize. Either way the values are read back through ToolColor and ToolSize and
        /// the drawing is redrawn. Names not listed are ignored, and nothing happens while no
        /// drawing exists.
        /// </summary>
        void TelestratorVM_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "ToolColor":
                    if (!IsNetwork)
                    {
                        if (_activeDrawing != null)
                        {
                            _activeDrawing.Color = ToolColor;
                            _activeDrawing.RefreshDrawing();
                        }
                    }
                    break;
                case "ToolSize":
                    if (!IsNetwork)
                    {
                        if (_activeDrawing != null)
                        {
                            _activeDrawing.Width = ToolSize;
                            _activeDrawing.RefreshDrawing();
                        }
                    }
                    break;
                case "NetworkToolColor":
                    if (IsNetwork)
                    {
                        if (_activeDrawing != null)
                        {
                            _activeDrawing.Color = ToolColor;
                            _activeDrawing.RefreshDrawing();
                        }
                    }
                    break;
                case "NetworkToolSize":
                    if (IsNetwork)
                    {
                        if (_activeDrawing != null)
                        {
                            _activeDrawing.Width = ToolSize;
                            _activeDrawing.RefreshDrawing();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Same removal as on deselection, without touching the cursor; the next move creates a new
        /// spot.
        /// </summary>
        public override void OnClear()
        {
            // eliminate active drawing
            if (_activeDrawing != null)
            {
                if (DrawingCanvas.Drawings.Contains(_activeDrawing))
                    DrawingCanvas.Drawings.Remove(_activeDrawing);
                DrawingCanvas.TelestratorVM.PropertyChanged -= TelestratorVM_PropertyChanged;
                _activeDrawing = null;
            }
        }
    }
}

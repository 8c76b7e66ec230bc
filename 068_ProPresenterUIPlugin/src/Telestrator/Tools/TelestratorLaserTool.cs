/*
 * Draws a laser-pointer mark that follows the mouse over a telestrator canvas. One LaserDrawing is
 * created on the first mouse move, added to the canvas's Drawings and kept in _activeDrawing;
 * later moves only relocate its point. A left press shows the mark at full opacity with the
 * current color and width, and a release sets the opacity to zero. The same drawing is therefore
 * reused between clicks rather than recreated. Deselecting the tool or clearing removes the
 * drawing and drops the view-model subscription, so the next move starts over. Instances built
 * with isNetwork skip cursor and capture handling and follow the Network* view-model properties
 * instead of the local ones.
 */
using System;
using System.Windows.Input;
using ProPresenter.UI.Plugin.Telestrator.Drawings;
using System.ComponentModel;

namespace ProPresenter.UI.Plugin.Telestrator.Tools
{
    public class TelestratorLaserTool : TelestratorTool
    {
        /// <summary>
        /// Null until the first mouse move; the view-model subscription exists exactly while this
        /// is non-null.
        /// </summary>
        LaserDrawing _activeDrawing;
        /// <summary>
        /// Converts the shared tool size to a stroke width, e.g. ToolSize 40 gives Width 4.
        /// </summary>
        double TOOL_SIZE_SCALAR = 0.1;

        public TelestratorLaserTool(TelestratorCanvas canvas, bool isNetwork) : base(canvas, isNetwork)
        {
        }

        public override void OnToolSelected()
        {

        }

        public override void OnToolDeselected()
        {
            // set cursor
            if (!IsNetwork)
                DrawingCanvas.Cursor = Cursors.Arrow;

            // eliminate active drawing
            if (_activeDrawing != null)
            {
                // The removal is skipped when the drawing is no longer on the canvas, but the
                // unsubscribe and the reset still run.
                if (DrawingCanvas.Drawings.Contains(_activeDrawing))
                    DrawingCanvas.Drawings.Remove(_activeDrawing);
                DrawingCanvas.TelestratorVM.PropertyChanged -= TelestratorVM_PropertyChanged;
                _activeDrawing = null;
            }
        }

        /// <summary>
        /// A press before any mouse move finds no drawing, so only the cursor and mouse capture
        /// change.
        /// </summary>
        public override void OnLeftMouseDown()
        {
            // set the laser drawing point to the current mouse position
            if (_activeDrawing != null)
            {
                _activeDrawing.Point = new LaserDrawingPoint(MousePositionNeutral.X, MousePositionNeutral.Y);

                // set some properties as well just to make sure we have them
                _activeDrawing.Color = ToolColor;
                _activeDrawing.Width = TOOL_SIZE_SCALAR * ToolSize;

                // we always use this path for opacity since we're just playing with the drawings
                _activeDrawing.Opacity = 1.0;
                _activeDrawing.RefreshDrawing();
            }

            // non-network behaviors
            if (!IsNetwork)
            {
                // Capture keeps move and up events coming to the canvas while the button is held,
                // even outside its bounds, so the release that hides the mark is not missed.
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
                // Zero opacity hides the mark but leaves it in Drawings, so the next press only
                // has to restore the opacity.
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
				_activeDrawing.Point = new LaserDrawingPoint(MousePositionNeutral.X, MousePositionNeutral.Y);
            }
            // no active drawing exists       
            else
            {
				// The width is scaled here the same way as on press and in the size handler, so
				// all three paths give the same stroke width.
				_activeDrawing = new LaserDrawing(ToolColor, TOOL_SIZE_SCALAR * ToolSize, new LaserDrawingPoint (MousePositionNeutral.X, MousePositionNeutral.Y));
                DrawingCanvas.Drawings.Add(_activeDrawing);
                // This subscription pairs with the unsubscribe in OnToolDeselected and OnClear,
                // which are the only places that null the field.
                DrawingCanvas.TelestratorVM.PropertyChanged += TelestratorVM_PropertyChanged;
            }

            _activeDrawing.RefreshDrawing();
        }

        /// <summary>
        /// Keeps the live drawing in step with view-model changes: local tools react only to
        /// ToolColor and ToolSize, and network tools only to NetworkToolColor and NetworkToolSize.
        /// In every case the new value is read back through ToolColor and ToolSize, other property
        /// names are ignored, and nothing happens while no drawing exists.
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
                            _activeDrawing.Width = ToolSize * TOOL_SIZE_SCALAR;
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
                            _activeDrawing.Width = ToolSize * TOOL_SIZE_SCALAR;
                            _activeDrawing.RefreshDrawing();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Same teardown as on deselection, but the cursor is left alone.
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

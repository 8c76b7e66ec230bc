using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Common;
using ProPresenter.UI.SlideEditor.ViewModel;

namespace ProPresenter.UI.SlideEditor.Drawing
{
    /// <summary>
    /// The slide editor's drawing surface: it holds the graphics objects as its visuals, hands
    /// mouse and key events to the active tool and keeps the undo/redo history of the tools'
    /// commands.
    /// </summary>
    internal class DrawingCanvas : Canvas
    {
        /// <summary>
        /// Which alignment guides are shown while objects are dragged.
        /// </summary>
        [Flags]
        public enum GuideTypes
        {
            None = 0,
            Vertical = 1,
            Horizontal = 2
        }

        private readonly VisualCollection graphicsList;
        private readonly List<CommandBase> history = new List<CommandBase>();
        private int nextUndo = -1;
        private readonly Dictionary<ToolType, Tool> tools = new Dictionary<ToolType, Tool>();
        private ToolType tool = ToolType.Pointer;
        private GuideTypes shownGuides = GuideTypes.None;

        public DrawingCanvas()
        {
            graphicsList = new VisualCollection(this);
            ActualScale = 1.0;
            Focusable = true;
            tools[ToolType.Pointer] = new ToolPointer();
            tools[ToolType.Rectangle] = new ToolRectangle();
            tools[ToolType.Text] = new ToolText(this);
        }

        #region Graphics objects

        /// <summary>
        /// The graphics objects, in drawing order.
        /// </summary>
        public VisualCollection GraphicsList
        {
            get { return graphicsList; }
        }

        public int Count
        {
            get { return graphicsList.Count; }
        }

        public GraphicsBase this[int index]
        {
            get { return (GraphicsBase)graphicsList[index]; }
        }

        /// <summary>
        /// The selected objects, in drawing order.
        /// </summary>
        public IEnumerable<GraphicsBase> Selection
        {
            get
            {
                foreach (GraphicsBase gb in graphicsList)
                {
                    if (gb.IsSelected)
                    {
                        yield return gb;
                    }
                }
            }
        }

        public void AddGraphicsObject(GraphicsBase graphicsObject)
        {
            graphicsObject.ActualScale = ActualScale;
            graphicsObject.RefreshDrawing();
            graphicsList.Add(graphicsObject);
        }

        public void InsertGraphicsObjectAt(int index, GraphicsBase graphicsObject)
        {
            graphicsObject.ActualScale = ActualScale;
            graphicsObject.RefreshDrawing();
            graphicsList.Insert(index, graphicsObject);
        }

        public void RemoveGraphicsObject(GraphicsBase graphicsObject)
        {
            graphicsList.Remove(graphicsObject);
        }

        public void RemoveGraphicsObjectAt(int index)
        {
            graphicsList.RemoveAt(index);
        }

        public void ClearAllGraphicsObjects()
        {
            graphicsList.Clear();
        }

        /// <summary>
        /// Makes a newly drawn shape a display element of its own: an RVShape with the shape's
        /// bounds and colours, added to the slide being edited when there is one.
        /// </summary>
        public void AddShapeElement(GraphicsRectangle graphics)
        {
            Rect rect = graphics.ActualRectangle;
            RVShape shape = new RVShape();
            shape.Position = new RVRect3D((float)rect.X, (float)rect.Y, (float)rect.Width, (float)rect.Height);
            shape.FillColor = graphics.FillColor;
            shape.LineColor = graphics.ObjectColor;
            shape.LineWidth = graphics.LineWidth;
            shape.CornerRadius = graphics.CornerRadius;
            graphics.DisplayElement = shape;
            if (!graphicsList.Contains(graphics))
            {
                AddGraphicsObject(graphics);
            }
        }

        /// <summary>
        /// Makes a text box's RVText a display element of the slide being edited, at the box's bounds.
        /// </summary>
        public void AddTextElement(GraphicsText graphicsText)
        {
            if (!graphicsList.Contains(graphicsText))
            {
                AddGraphicsObject(graphicsText);
            }
            graphicsText.UpdateRectangle();
            if (graphicsText.DisplayElement != null && RVEditorVM != null && RVEditorVM.SelectedSlide != null
                && !RVEditorVM.SelectedSlide.DisplayElements.Contains(graphicsText.DisplayElement))
            {
                RVEditorVM.SelectedSlide.DisplayElements.Add(graphicsText.DisplayElement);
            }
        }

        /// <summary>
        /// Carries an edited text box's text and bounds to its RVText.
        /// </summary>
        public void EditTextElement(GraphicsText graphicsText)
        {
            RVText rvText = graphicsText.DisplayElement as RVText;
            if (rvText != null)
            {
                rvText.Document = graphicsText.FlowDocument;
            }
            graphicsText.UpdateRectangle();
        }

        /// <summary>
        /// Ends in-place editing: the editing box leaves the canvas and the text is drawn again.
        /// </summary>
        public void HideTextbox(GraphicsText graphicsText)
        {
            Children.Clear();
            if (graphicsText != null)
            {
                graphicsText.IsInEditingMode = false;
                graphicsText.RefreshDrawing();
            }
            Focus();
        }

        #endregion

        #region View

        /// <summary>
        /// The editor's view model; the tools read the slide being edited and the inspectors from it.
        /// </summary>
        public RVEditorLayoutViewModel RVEditorVM { get; set; }

        /// <summary>
        /// Zoom of the canvas (1 is actual size).
        /// </summary>
        public double ActualScale { get; set; }

        /// <summary>
        /// Where a shape made by selecting the shape tool is placed.
        /// </summary>
        public System.Drawing.RectangleF DefaultShapeObjectSize { get; set; }

        /// <summary>
        /// Where a text box made by selecting the text tool is placed.
        /// </summary>
        public System.Drawing.RectangleF DefaultToolSize { get; set; }

        /// <summary>
        /// Set once a tool changed an object since the flag was last cleared.
        /// </summary>
        public bool HasUpdated { get; set; }

        public RVRuler TopRuler { get; set; }

        public RVRuler LeftRuler { get; set; }

        /// <summary>
        /// The guides drawn through the canvas centre.
        /// </summary>
        public GuideTypes ShownGuides
        {
            get { return shownGuides; }
        }

        public void ShowGuide(GuideTypes types)
        {
            if (shownGuides != types)
            {
                shownGuides = types;
                InvalidateVisual();
            }
        }

        /// <summary>
        /// Clips drawing to the canvas so objects dragged past its edge are cut off there.
        /// </summary>
        public void RefreshClip()
        {
            Clip = new RectangleGeometry(new Rect(0, 0, ActualWidth, ActualHeight));
        }

        protected override void OnRender(DrawingContext dc)
        {
            base.OnRender(dc);
            Pen pen = new Pen(Brushes.Orange, 1.0 / (ActualScale > 0 ? ActualScale : 1.0));
            if ((shownGuides & GuideTypes.Vertical) != 0)
            {
                dc.DrawLine(pen, new Point(ActualWidth / 2, 0), new Point(ActualWidth / 2, ActualHeight));
            }
            if ((shownGuides & GuideTypes.Horizontal) != 0)
            {
                dc.DrawLine(pen, new Point(0, ActualHeight / 2), new Point(ActualWidth, ActualHeight / 2));
            }
        }

        protected override int VisualChildrenCount
        {
            get { return base.VisualChildrenCount + graphicsList.Count; }
        }

        protected override Visual GetVisualChild(int index)
        {
            int childCount = base.VisualChildrenCount;
            return index < childCount ? base.GetVisualChild(index) : graphicsList[index - childCount];
        }

        #endregion

        #region Tools

        /// <summary>
        /// The active tool; selecting a tool that makes its object on selection makes it at once.
        /// </summary>
        public ToolType Tool
        {
            get { return tool; }
            set
            {
                tool = value;
                Tool active = ActiveTool;
                if (active != null)
                {
                    active.SetCursor(this);
                    if (active.CreateObjectOnToolSelect())
                    {
                        active.CreateObject(this);
                    }
                }
            }
        }

        private Tool ActiveTool
        {
            get
            {
                Tool active;
                return tools.TryGetValue(tool, out active) ? active : null;
            }
        }

        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            Tool active = ActiveTool;
            if (active != null && active.OnMouseDown(this, e))
            {
                e.Handled = true;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Tool active = ActiveTool;
            if (active != null)
            {
                active.OnMouseMove(this, e);
            }
        }

        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            base.OnMouseUp(e);
            Tool active = ActiveTool;
            if (active != null)
            {
                active.OnMouseUp(this, e);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            Tool active = ActiveTool;
            if (active != null)
            {
                active.OnKeyDown(this, e);
            }
        }

        #endregion

        #region History

        /// <summary>
        /// Records a done command; commands undone before it can no longer be redone.
        /// </summary>
        public void AddCommandToHistory(CommandBase command)
        {
            history.RemoveRange(nextUndo + 1, history.Count - nextUndo - 1);
            history.Add(command);
            nextUndo = history.Count - 1;
        }

        public bool CanUndo
        {
            get { return nextUndo >= 0; }
        }

        public bool CanRedo
        {
            get { return nextUndo < history.Count - 1; }
        }

        public void Undo()
        {
            if (CanUndo)
            {
                history[nextUndo].Undo(this);
                nextUndo--;
            }
        }

        public void Redo()
        {
            if (CanRedo)
            {
                history[nextUndo + 1].Redo(this);
                nextUndo++;
            }
        }

        #endregion
    }
}

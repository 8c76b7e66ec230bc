using System.Windows;
using System.Windows.Media;

namespace ProPresenter.UI.Common
{
    public enum RVRulerPlacement
    {
        Top,
        Left
    }

    /// <summary>
    /// A ruler along the top or left edge of an editing canvas, which its guides
    /// (<see cref="RVRulerGuide"/>) are placed on.
    /// </summary>
    public class RVRuler : FrameworkElement
    {
        /// <summary>The ruler's thickness, which the canvas is offset by.</summary>
        public const double RulerSize = 20.0;

        public RVRulerPlacement RulerPlacement { get; set; }

        /// <summary>The canvas size at 100 percent.</summary>
        public Size CanvasSize { get; set; }

        /// <summary>The zoom in percent (100 is actual size).</summary>
        public double ZoomFactor { get; set; } = 100;

        public bool IsRulerVisible { get; set; } = true;

        public Size ScaledCanvasSize
        {
            get { return new Size(CanvasSize.Width * ZoomFactor / 100, CanvasSize.Height * ZoomFactor / 100); }
        }

        private VisualCollection _rulerGuides;

        /// <summary>The guides placed on the ruler (<see cref="RVRulerGuide"/>), hosted as its visual children.</summary>
        public VisualCollection RulerGuides
        {
            get { return _rulerGuides ?? (_rulerGuides = new VisualCollection(this)); }
        }

        protected override int VisualChildrenCount
        {
            get { return RulerGuides.Count; }
        }

        protected override Visual GetVisualChild(int index)
        {
            return RulerGuides[index];
        }
    }
}

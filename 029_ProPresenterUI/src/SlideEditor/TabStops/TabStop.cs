using Pro.Editor.Canvas.TabStop;
using ProPresenter.DO.Slide.Custom.Elements;

namespace ProPresenter.UI.SlideEditor.TabStops
{
    /// <summary>
    /// The ruler marker of one tab stop of a paragraph in the element being edited.
    /// </summary>
    public class TabStop(Pro.Text.TabStop textTabStop, ClosedBezierPath element) : TabStopControlBase
    {
        public Pro.Text.TabStop TextTabStop { get; } = textTabStop;

        public ClosedBezierPath Element { get; } = element;

        public override bool CanRemove => true;
    }
}

using System.Collections.Generic;
using System.Linq;
using Pro.Editor.Canvas.TabStop;
using Pro.Text;
using ProPresenter.DO.Slide.Custom.Elements;

namespace ProPresenter.UI.SlideEditor.TabStops
{
    /// <summary>
    /// The ruler marker of the first-line indent of the selected paragraphs. It holds the caller's
    /// list of paragraph settings, which the caller refills in place.
    /// </summary>
    public class FirstLineIndent(List<ParagraphSettings> settings) : TabStopControlBase
    {
        public ClosedBezierPath? Element { get; private set; }

        /// <summary>
        /// The indent of the first selected paragraph, relative to the element.
        /// </summary>
        public double Position => settings.FirstOrDefault()?.FirstLineIndent ?? 0;

        public void SetElement(ClosedBezierPath? element) => Element = element;
    }
}

using System.Collections.Generic;
using ProPresenter.BO.RenderingEngine.Entities;

namespace ProPresenter.UI.SlideEditor
{
    /// <summary>
    /// Orders slides by their slide number, so a moved group keeps its order in the presentation.
    /// </summary>
    public class SortedDisplaySlides : IComparer<RVDisplaySlide>
    {
        public int Compare(RVDisplaySlide x, RVDisplaySlide y)
        {
            return x.SlideNumber.CompareTo(y.SlideNumber);
        }
    }
}

using ProPresenter.UI.Common;

namespace ProPresenter.UI.SlideEditor
{
    /// <summary>
    /// The list that shows a presentation's slides.
    /// </summary>
    public class RVSlideControl : RVListBox
    {
    }
}

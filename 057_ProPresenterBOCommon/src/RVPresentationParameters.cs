/*
 * Plain settable values for a presentation: name, category, float width and height, and a
 * per-slide count, none of them checked.
 */
using ProPresenter.Common;

namespace ProPresenter.BO.Common
{
    public class RVPresentationParameters
    {
        public string Name { get; set; }
        public string SelectedCategory { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public int DelemetersPerSlide { get; set; }
    }
}

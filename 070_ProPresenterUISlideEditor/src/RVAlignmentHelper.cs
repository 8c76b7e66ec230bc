using System.Windows;
using ProPresenter.BO.Common;

namespace ProPresenter.UI.SlideEditor
{
    /// <summary>
    /// Turns a paragraph's text alignment into the text element's horizontal alignment (justified
    /// text is the stretched alignment, as RVText applies it).
    /// </summary>
    public static class RVAlignmentHelper
    {
        public static RVHorizontalAlignment GetRVHorizontalAlignment(TextAlignment alignment)
        {
            switch (alignment)
            {
                case TextAlignment.Left:
                    return RVHorizontalAlignment.Left;
                case TextAlignment.Right:
                    return RVHorizontalAlignment.Right;
                case TextAlignment.Justify:
                    return RVHorizontalAlignment.Stretch;
                default:
                    return RVHorizontalAlignment.Center;
            }
        }
    }
}

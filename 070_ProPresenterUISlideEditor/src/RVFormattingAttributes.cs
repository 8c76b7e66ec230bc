using System;

namespace ProPresenter.UI.SlideEditor
{
    /// <summary>
    /// Which text attributes the formatting bar applies to slides; bit flags, so several can be
    /// applied in one call.
    /// </summary>
    [Flags]
    public enum RVFormattingAttributes
    {
        None = 0,
        HorizontalAlignment = 1,
        VerticalAlignment = 2,
        Font = 4,
        FontColor = 8,
        FontSize = 16,
        ShadowOutline = 32,
        All = HorizontalAlignment | VerticalAlignment | Font | FontColor | FontSize | ShadowOutline
    }
}

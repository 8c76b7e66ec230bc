namespace ProPresenter.BO.Common
{
    /// <summary>
    /// Makes the font a new text element starts with (the RVFont defaults).
    /// </summary>
    public static class RVFontGenerator
    {
        public static RVFont GenerateFont()
        {
            RVFont font = new RVFont();
            font.Family = RVFont.DefaultFontFamily;
            font.Size = RVFont.DefaultFontSize;
            font.ForeColor = RVFont.DefaultColor;
            font.FontWeight = RVFont.DefaultFontWeight;
            font.FontStyle = RVFont.DefaultFontStyle;
            font.OutlineColor = RVFont.DefaultOutlineColor;
            font.OutlineWidth = RVFont.DefaultOutlineWidth;
            return font;
        }
    }
}

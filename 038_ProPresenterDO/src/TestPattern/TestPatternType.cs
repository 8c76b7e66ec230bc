/*
 * Lists the test pattern kinds. Each is tagged with the localization key for its display title.
 */
namespace ProPresenter.DO.TestPattern
{
    using Pro.Localization;

    public enum TestPatternType
    {
        /// <summary>
        /// Each member has an explicit value from 0 to 6, so reordering the declarations leaves
        /// each member's number unchanged.
        /// </summary>
        [LocalizedString("TEST_PATTERN_WINDOW_BLEND_GRID_title")]
        BlendGrid = 0,

        [LocalizedString("TEST_PATTERN_WINDOW_FOCUS_title")]
        Focus = 1,

        [LocalizedString("TEST_PATTERN_WINDOW_COLOR_BAR_title")]
        ColorBars = 2,

        [LocalizedString("TEST_PATTERN_WINDOW_GRAY_SCALE_title")]
        GrayScale = 3,

        [LocalizedString("TEST_PATTERN_WINDOW_BLACK_COLOR_title")]
        BlackColor = 4,

        [LocalizedString("TEST_PATTERN_WINDOW_WHITE_COLOR_title")]
        WhiteColor = 5,
        
        [LocalizedString("TEST_PATTERN_WINDOW_CUSTOM_COLOR_title")]
        CustomColor = 6,
    }
}

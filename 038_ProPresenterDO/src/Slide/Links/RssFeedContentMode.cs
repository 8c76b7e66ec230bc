/*
 * How RSS feed text is shown: text with description, text only, or Cycle. Each member has a
 * localized title key.
 */
using Pro.Localization;

namespace ProPresenter.DO.Slide.Links
{
    public enum RssFeedContentMode
    {

        [LocalizedString("EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_RSS_TITLE_AND_DESCRIPTION_title")]
        TextAndDescription,

        [LocalizedString("EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_RSS_TITLE_title")]
        TextOnly,
        [LocalizedString("EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_RSS_CYCLE_title")] Cycle
    }
}

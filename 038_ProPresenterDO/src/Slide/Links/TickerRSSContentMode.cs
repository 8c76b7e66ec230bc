/*
 * Two RSS ticker content modes: text alone, or text together with its description.
 */
using Pro.Localization;
using ProPresenter.DO.Localization;

namespace ProPresenter.DO.Slide.Links
{
    public enum TickerRSSContentMode
    {
        [ContentTag("TEXTTICKER_RSS_TEXTONLY")]
        TextOnly,
        [ContentTag("TEXTTICKER_RSS_TEXTANDDESCRIPTION")]
        TextAndDescription
    }

}

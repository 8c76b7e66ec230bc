/*
 * Three ticker source kinds, RSS, Text and File, each tagged with a ContentTag key.
 */
using Pro.Localization;
using ProPresenter.DO.Localization;

namespace ProPresenter.DO.Slide.Links
{
    public enum TickerSourceType
    {
        [ContentTag("TICKER_RSS")]
        RSS,
        [ContentTag("TICKER_TEXT")]
        Text,
        [ContentTag("TICKER_FILE")]
        File
    }
}

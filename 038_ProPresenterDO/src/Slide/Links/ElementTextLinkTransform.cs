/*
 * Text transforms for linked text, numbered 0 to 3. The values are sequential rather than bit
 * flags, and the enum has no Flags attribute.
 */
using Pro.Localization;
using ProPresenter.DO.Localization;

namespace ProPresenter.DO.Slide.Links
{
    public enum ElementTextLinkTransform
    {
        [ContentTag("LINKEDTEXT_NOTRANSFORM")]
        None = 0x00,
        [ContentTag("LINKEDTEXT_REMOVELINERETURNS")]
        RemoveLineReturns = 0x01,
        [ContentTag("LINKEDTEXT_SINGLEWORDPERLINE")]
        SingleWordPerLine = 0x02,
        [ContentTag("LINKEDTEXT_SINGLECHARACTERPERLINE")]
        SingleCharacterPerLine = 0x03
    }
}

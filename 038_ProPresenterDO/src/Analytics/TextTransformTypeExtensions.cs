/*
 * Converts the text transform setting into the analytics enum so that transform usage can be
 * reported. Each of the four listed transforms maps to a counterpart, and any other value becomes
 * None.
 */
using Pro.Text;
using static Pro.SerializationInterop.RVProtoData.Analytics.Text;

namespace ProPresenter.DO.Analytics
{
    public static class TextTransformTypeExtensions
    {
        public static TextTransformType ToTextTransformType(this TextTransform textTransform)
        {
            // The two per-line cases are renamed, so SingleWordPerLine becomes OneWordPerLine.
            // Unlisted values fall through to None instead of throwing.
            return textTransform switch
            {
                TextTransform.RemoveLineReturns => TextTransformType.RemoveLineReturns,
                TextTransform.ReplaceLineReturns => TextTransformType.ReplaceLineReturns,
                TextTransform.SingleWordPerLine => TextTransformType.OneWordPerLine,
                TextTransform.SingleCharacterPerLine => TextTransformType.OneCharacterPerLine,
                _ => TextTransformType.None,
            };
        }
    }
}

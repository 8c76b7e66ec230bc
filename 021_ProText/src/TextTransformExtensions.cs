/*
 * Converts TextTransform to and from the entity Transform enum, and tells which transforms handle
 * line returns. The MapEnum attribute pairs the two enums, names the conversion methods and lists
 * the values whose names differ. Both switches map all five values explicitly and throw on
 * anything else.
 */
using Pro.Common.SourceGenerator.Attributes;
using static Pro.Entity.IGraphics.Types.IText.Types;

namespace Pro.Text;

[MapEnum(
    typeof(TextTransform),
    typeof(Transform),
    SourceToDestinationMethodName = nameof(ToEntityTextTransform),
    DestinationToSourceMethodName = nameof(ToTextTransform),
    UnmatchedSourceNames = new[] { nameof(TextTransform.RemoveLineReturns), nameof(TextTransform.SingleWordPerLine), nameof(TextTransform.SingleCharacterPerLine) },
    UnmatchedDestinationNames = new[] { nameof(Transform.SingleLine), nameof(Transform.OneWordPerLine), nameof(Transform.OneCharacterPerLine) })]
public static class TextTransformExtensions
{
    // True only for the two transforms that remove or replace line returns; the per-word and
    // per-character transforms give false.
    public static bool TransformsLineReturns(this TextTransform textTransform)
    {
        return textTransform
            is TextTransform.RemoveLineReturns
            or TextTransform.ReplaceLineReturns;
    }

    // Every value except ReplaceLineReturns can be expressed by the deprecated options.
    public static bool IsSupportedByDeprecatedTextTransformOptions(this TextTransform textTransform)
    {
        return textTransform is not TextTransform.ReplaceLineReturns;
    }

    // Names differ for three pairs, e.g. RemoveLineReturns becomes SingleLine. A value outside the
    // five, such as an int cast to the enum, throws ArgumentOutOfRangeException.
    public static Transform ToEntityTextTransform(this TextTransform source)
    {
        return source switch
        {
            TextTransform.None => Transform.None,
            TextTransform.RemoveLineReturns => Transform.SingleLine,
            TextTransform.ReplaceLineReturns => Transform.ReplaceLineReturns,
            TextTransform.SingleWordPerLine => Transform.OneWordPerLine,
            TextTransform.SingleCharacterPerLine => Transform.OneCharacterPerLine,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
        };
    }

    // Exact inverse of ToEntityTextTransform, so a round trip returns the starting value.
    public static TextTransform ToTextTransform(this Transform source)
    {
        return source switch
        {
            Transform.None => TextTransform.None,
            Transform.SingleLine => TextTransform.RemoveLineReturns,
            Transform.OneWordPerLine => TextTransform.SingleWordPerLine,
            Transform.OneCharacterPerLine => TextTransform.SingleCharacterPerLine,
            Transform.ReplaceLineReturns => TextTransform.ReplaceLineReturns,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
        };
    }
}

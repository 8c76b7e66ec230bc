/*
 * Converts text transform options in both directions between the slide link enum
 * ElementTextLinkTransform and the protobuf enum TextTransformOption. Each of the four named
 * values maps to its namesake, so a Serialize followed by Deserialize returns the starting value.
 */
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.AlternateElementText.Types;
using System;

namespace ProPresenter.DO.Slide.Links
{
    public static class ElementTextLinkTransformExtensions
    {
        public static TextTransformOption Serialize(this ElementTextLinkTransform elementTextLinkTransform)
        {
            switch (elementTextLinkTransform)
            {
                case ElementTextLinkTransform.None:
                    return TextTransformOption.None;
                case ElementTextLinkTransform.RemoveLineReturns:
                    return TextTransformOption.RemoveLineReturns;
                case ElementTextLinkTransform.SingleWordPerLine:
                    return TextTransformOption.SingleWordPerLine;
                case ElementTextLinkTransform.SingleCharacterPerLine:
                    return TextTransformOption.SingleCharacterPerLine;
                // Any value without a case, such as an int cast into the enum, throws
                // NotSupportedException rather than falling back to None.
                default:
                    throw new NotSupportedException();
            }
        }

        public static ElementTextLinkTransform Deserialize(this TextTransformOption protoTextTransformOption)
        {
            switch (protoTextTransformOption)
            {
                case TextTransformOption.None:
                    return ElementTextLinkTransform.None;
                case TextTransformOption.RemoveLineReturns:
                    return ElementTextLinkTransform.RemoveLineReturns;
                case TextTransformOption.SingleWordPerLine:
                    return ElementTextLinkTransform.SingleWordPerLine;
                case TextTransformOption.SingleCharacterPerLine:
                    return ElementTextLinkTransform.SingleCharacterPerLine;
                // A numeric value read from data that matches no named option reaches this branch
                // and throws, so callers must expect the exception.
                default:
                    throw new NotSupportedException();
            }
        }
    }
}

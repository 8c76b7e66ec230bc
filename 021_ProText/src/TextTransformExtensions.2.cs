/*
 * Extension helpers for TextTransform. The MapEnum attribute names the two conversion methods
 * between TextTransform and the entity Transform enum and lists the values on each side that have
 * no counterpart.
 */
using System;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Entity;

namespace Pro.Text
{
    [MapEnum(typeof(TextTransform), typeof(Pro.Entity.IGraphics.Types.IText.Types.Transform), SourceToDestinationMethodName = "ToEntityTextTransform", DestinationToSourceMethodName = "ToTextTransform", UnmatchedSourceNames = new []{ "RemoveLineReturns", "SingleWordPerLine", "SingleCharacterPerLine" }, UnmatchedDestinationNames = new []{ "SingleLine", "OneWordPerLine", "OneCharacterPerLine" })]
    public static class TextTransformExtensions {
        // True only for RemoveLineReturns and ReplaceLineReturns; every other transform leaves
        // line returns as they are.
        public static Boolean TransformsLineReturns(this TextTransform textTransform) {
            switch (textTransform) {
                case TextTransform.RemoveLineReturns:
                case TextTransform.ReplaceLineReturns:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns whether this <see cref="TextTransform"/> can be represented by the deprecated text transform options
        /// </summary>
        public static Boolean IsSupportedByDeprecatedTextTransformOptions(this TextTransform textTransform) {
            // ReplaceLineReturns is the only value the deprecated options cannot express; every
            // other value returns true.
            switch (textTransform) {
                case TextTransform.ReplaceLineReturns:
                    return false;

                default:
                    return true;
            }
        }
    }
}

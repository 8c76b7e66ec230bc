/*
 * Creates fill objects in two ways: from a FillType enum value, or from a serialized Fill message
 * whose oneof case picks the class. DeserializeFill chooses the class from the message and then
 * loads the same message into it. Both ways fall back to a solid color fill for cases they do not
 * list.
 */
using ProPresenter.DO.Media;

namespace ProPresenter.DO.Slide.Custom.Elements.Fills
{
    public static class FillGenerator
    {
        /// <summary>
        /// Each listed enum value maps to its own class, including SlidePreview, OutputScreen, PDF
        /// and Bitmap. Any other value gives SolidColorFill.
        /// </summary>
        public static IFill GenerateFill(this FillType type, IMediaFactory factory)
        {
            return type switch
            {
                FillType.Solid => new SolidColorFill(),
                FillType.Gradient => new GradientColorFill(),
                FillType.Media => new MediaFill(factory),
                FillType.Live => new LiveVideoFill(factory),
                FillType.HTML => new HTMLFill(),
                FillType.SlidePreview => new SlidePreviewFill(),
                FillType.OutputScreen => new OutputScreenFill(),
                FillType.PDF => new PDFFill(),
                FillType.Bitmap => new BitmapFill(),
                FillType.BackgroundEffectBlur => new BackgroundEffectBlurFill(),
                FillType.BackgroundEffectInvert => new BackgroundEffectInvertFill(),
                _ => new SolidColorFill(),
            };
        }

        /// <summary>
        /// Only the Gradient, Media and BackgroundEffect cases pick a specific class. Every other
        /// case, including a message with no case set, gives SolidColorFill, as does a background
        /// effect with an unlisted effect case.
        /// </summary>
        private static IFill GenerateFill(Pro.SerializationInterop.RVProtoData.Graphics.Types.Fill fill, IMediaFactory factory)
        {
            switch (fill.FillTypeCase)
            {
                case Pro.SerializationInterop.RVProtoData.Graphics.Types.Fill.FillTypeOneofCase.Gradient:
                    return new GradientColorFill();
                case Pro.SerializationInterop.RVProtoData.Graphics.Types.Fill.FillTypeOneofCase.Media:
                    return GenerateMediaFill(fill, factory);
                case Pro.SerializationInterop.RVProtoData.Graphics.Types.Fill.FillTypeOneofCase.BackgroundEffect:
                    return fill.BackgroundEffect.EffectTypeCase switch
                    {
                        Pro.SerializationInterop.RVProtoData.Graphics.Types.BackgroundEffect.EffectTypeOneofCase.Blur => new BackgroundEffectBlurFill(),
                        Pro.SerializationInterop.RVProtoData.Graphics.Types.BackgroundEffect.EffectTypeOneofCase.Invert => new BackgroundEffectInvertFill(),
                        _ => new SolidColorFill(),
                    };
                default:
                    return new SolidColorFill();
            }
        }

        /// <summary>
        /// LiveVideo is checked before WebContent, so a message carrying both yields LiveVideoFill.
        /// A media message with neither falls through to MediaFill.
        /// </summary>
        private static IFill GenerateMediaFill(Pro.SerializationInterop.RVProtoData.Graphics.Types.Fill fill, IMediaFactory factory)
        {
            if (fill.Media.LiveVideo != null)
            {
                return new LiveVideoFill(factory);
            }

            if (fill.Media.WebContent != null)
            {
                return new HTMLFill();
            }

            return new MediaFill(factory);
        }

        /// <summary>
        /// The class is chosen from the message first, and then the instance's own Deserialize
        /// reads that same message into it.
        /// </summary>
        public static IFill DeserializeFill(Pro.SerializationInterop.RVProtoData.Graphics.Types.Fill fill, IMediaFactory factoryProvider)
        {
            var newFill = GenerateFill(fill, factoryProvider);
            newFill.Deserialize(fill);
            return newFill;
        }
    }
}

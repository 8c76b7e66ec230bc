/*
 * Creates empty path fill objects of the matching class, either from a fill kind or from a
 * serialized protobuf fill. A protobuf fill is deserialized by building the matching object first
 * and then letting that object read the message. Unrecognized kinds or cases fall back to a solid
 * color fill instead of failing.
 */
using Pro.SerializationInterop;
using RVProtoData = Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Media;

namespace ProPresenter.DO.Slide.Custom.Elements.Fills;

public static class FillGenerator
{
    /// <summary>
    /// Every FillType value, including unknown ones, yields a new fill object, and a Bitmap fill
    /// starts with a null argument.
    /// </summary>
    public static IFill GenerateFill(this FillType type, IMediaFactory factory) => type switch
    {
        FillType.Solid => new SolidColorFill(),
        FillType.Gradient => new GradientColorFill(),
        FillType.Media => new MediaFill(factory),
        FillType.Live => new LiveVideoFill(factory),
        FillType.HTML => new HTMLFill(),
        FillType.SlidePreview => new SlidePreviewFill(),
        FillType.OutputScreen => new OutputScreenFill(),
        FillType.PDF => new PDFFill(),
        FillType.Bitmap => new BitmapFill(null),
        FillType.BackgroundEffectBlur => new BackgroundEffectBlurFill(),
        FillType.BackgroundEffectInvert => new BackgroundEffectInvertFill(),
        _ => new SolidColorFill(),
    };

    /// <summary>
    /// Chooses the class from the oneof case, and a missing fill case or missing effect case gives
    /// a solid fill. Slide preview, output screen, PDF and bitmap fills are never produced here.
    /// </summary>
    private static IFill GenerateFill(RVProtoData.Graphics.Types.Fill fill, IMediaFactory factory) => fill.FillTypeCase switch
    {
        RVProtoData.Graphics.Types.Fill.FillTypeOneofCase.None  => new SolidColorFill(),
        RVProtoData.Graphics.Types.Fill.FillTypeOneofCase.Color => new SolidColorFill(),
        RVProtoData.Graphics.Types.Fill.FillTypeOneofCase.Gradient => new GradientColorFill(),
        RVProtoData.Graphics.Types.Fill.FillTypeOneofCase.Media => GenerateMediaFill(fill, factory),
        RVProtoData.Graphics.Types.Fill.FillTypeOneofCase.BackgroundEffect => fill.BackgroundEffect.EffectTypeCase switch
        {
            RVProtoData.Graphics.Types.BackgroundEffect.EffectTypeOneofCase.None => new SolidColorFill(),
            RVProtoData.Graphics.Types.BackgroundEffect.EffectTypeOneofCase.BackgroundBlur => new BackgroundEffectBlurFill(),
            RVProtoData.Graphics.Types.BackgroundEffect.EffectTypeOneofCase.BackgroundInvert => new BackgroundEffectInvertFill(),
            _ => new SolidColorFill()
        },
        _ => new SolidColorFill(),
    };

    /// <summary>
    /// Live video is checked before web content, so a message carrying both yields a LiveVideoFill;
    /// a message with neither yields a plain MediaFill.
    /// </summary>
    private static IFill GenerateMediaFill(RVProtoData.Graphics.Types.Fill fill, IMediaFactory factory)
    {
        if (fill.Media.LiveVideo is not null)
        {
            return new LiveVideoFill(factory);
        }
        if (fill.Media.WebContent is not null) 
        {
            return new HTMLFill();
        } 
        return new MediaFill(factory);
    }

    public static IFill DeserializeFill(RVProtoData.Graphics.Types.Fill fill, IMediaFactory factoryProvider)
    {
        // The object is created empty, and Deserialize then fills it from the same message, so
        // choosing the class and reading the data stay separate steps.
        IFill f = GenerateFill(fill, factoryProvider);
        f.Deserialize(fill);
        return f;
    }
}

/*
 * Gives each union case class a case interface that extends its union interface. When the case
 * carries a value, that interface also extends IObservableProperty of the value's type, so a case
 * can be matched by interface and its value read without naming the concrete class. The partial
 * classes here add only that interface; their fields come from the state declarations. Many value
 * types share simple names with the case interfaces around them, which is why most generic
 * arguments are written from the global root.
 */
namespace Pro.Entity;

// The case interfaces of the text fill, custom attribute, background effect and media type unions:
// each case class implements its own case interface, beside the union interface its state file
// names. A case holding a value exposes it the way its class does.
partial interface IGraphics
{
    partial class Types
    {
        partial interface IText
        {
            partial class Types
            {
                partial interface IAttributes
                {
                    partial class Types
                    {
                        partial interface IFill
                        {
                            /// <summary>
                            /// Unlike the other text fill cases, this one carries Color rather than
                            /// an I-prefixed entity interface. Color is the same value type that
                            /// Shadow and Stroke hold in the Atomic property kind.
                            /// </summary>
                            public interface ITextSolidFill : IFill, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.Color>
                            {
                            }
                            /// <summary>
                            /// This interface and the same-named one under
                            /// ICustomAttribute.Types.IAttribute both carry IGradientFill, yet they
                            /// are distinct types. A class implementing one does not satisfy a cast
                            /// to the other.
                            /// </summary>
                            public interface ITextGradientFill : IFill, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IGradientFill>
                            {
                            }
                            /// <summary>
                            /// Inside IFill, the simple name IMediaFill means this very interface.
                            /// The argument therefore names IText.Types.IMediaFill in full; the
                            /// MediaFill state class holds that value in a
                            /// ComplexObservableProperty.
                            /// </summary>
                            public interface IMediaFill : IFill, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IMediaFill>
                            {
                            }
                            /// <summary>
                            /// The same shadowing applies here: the argument names the text
                            /// ICutOutFill value type, not this case interface.
                            /// </summary>
                            public interface ICutOutFill : IFill, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.ICutOutFill>
                            {
                            }
                            /// <summary>
                            /// A bare IBackgroundEffect here would resolve to this interface
                            /// itself. The argument must name IGraphics.Types.IBackgroundEffect,
                            /// whose state class BackgroundEffect keeps its effect kind in an
                            /// optional union property.
                            /// </summary>
                            public interface IBackgroundEffect : IFill, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IGraphics.Types.IBackgroundEffect>
                            {
                            }
                            partial class TextSolidFill : ITextSolidFill
                            {
                            }
                            partial class TextGradientFill : ITextGradientFill
                            {
                            }
                            partial class MediaFill : IMediaFill
                            {
                            }
                            partial class CutOutFill : ICutOutFill
                            {
                            }
                            partial class BackgroundEffect : IBackgroundEffect
                            {
                            }
                        }

                        partial interface ICustomAttribute
                        {
                            partial class Types
                            {
                                partial interface IAttribute
                                {
                                    /// <summary>
                                    /// Every custom attribute case from here down carries exactly
                                    /// one value. The value types run from double, string and bool
                                    /// to Font, Capitalization and the text fill value interfaces.
                                    /// </summary>
                                    public interface IOriginalFontSize : IAttribute, global::Pro.Entity.Properties.IObservableProperty<double>
                                    {
                                    }
                                    public interface IOriginalFont : IAttribute, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.Font>
                                    {
                                    }
                                    /// <summary>
                                    /// Capitalization names both this case's class and the value
                                    /// type under IAttributes.Types, so the argument is fully
                                    /// qualified to reach the value type rather than the class.
                                    /// </summary>
                                    public interface ICapitalization : IAttribute, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.Capitalization>
                                    {
                                    }
                                    /// <summary>
                                    /// This case and the three after it carry the same value types
                                    /// as the matching text fill cases above. Each union keeps its
                                    /// own interfaces and classes for them.
                                    /// </summary>
                                    public interface ITextGradientFill : IAttribute, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IGradientFill>
                                    {
                                    }
                                    public interface IMediaFill : IAttribute, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IMediaFill>
                                    {
                                    }
                                    public interface ICutOutFill : IAttribute, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.ICutOutFill>
                                    {
                                    }
                                    /// <summary>
                                    /// As in the fill union, a bare IBackgroundEffect would bind to
                                    /// this nested interface, so the background effect record type
                                    /// is named in full.
                                    /// </summary>
                                    public interface IBackgroundEffect : IAttribute, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IGraphics.Types.IBackgroundEffect>
                                    {
                                    }
                                    /// <summary>
                                    /// Chord carries a plain string value, and
                                    /// ShouldPreserveForegroundColor a bool.
                                    /// </summary>
                                    public interface IChord : IAttribute, global::Pro.Entity.Properties.IObservableProperty<string>
                                    {
                                    }
                                    public interface IShouldPreserveForegroundColor : IAttribute, global::Pro.Entity.Properties.IObservableProperty<bool>
                                    {
                                    }
                                    partial class OriginalFontSize : IOriginalFontSize
                                    {
                                    }
                                    partial class OriginalFont : IOriginalFont
                                    {
                                    }
                                    partial class Capitalization : ICapitalization
                                    {
                                    }
                                    partial class TextGradientFill : ITextGradientFill
                                    {
                                    }
                                    partial class MediaFill : IMediaFill
                                    {
                                    }
                                    partial class CutOutFill : ICutOutFill
                                    {
                                    }
                                    partial class BackgroundEffect : IBackgroundEffect
                                    {
                                    }
                                    partial class Chord : IChord
                                    {
                                    }
                                    partial class ShouldPreserveForegroundColor : IShouldPreserveForegroundColor
                                    {
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        partial interface IBackgroundEffect
        {
            partial class Types
            {
                partial interface IEffectType
                {
                    /// <summary>
                    /// The blur case carries an IBackgroundEffectBlur value. A BackgroundEffect
                    /// state class holds one of these cases in its EffectType_ field.
                    /// </summary>
                    public interface IBackgroundBlur : IEffectType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectBlur>
                    {
                    }
                    /// <summary>
                    /// The invert case extends only IEffectType and no IObservableProperty, so it
                    /// carries no value, and telling it apart needs only a type check.
                    /// </summary>
                    public interface IBackgroundInvert : IEffectType
                    {
                    }
                    partial class BackgroundBlur : IBackgroundBlur
                    {
                    }
                    partial class BackgroundInvert : IBackgroundInvert
                    {
                    }
                }
            }
        }
    }
}

partial interface IMedia
{
    partial class Types
    {
        partial interface ITypeProperties
        {
            /// <summary>
            /// The media type cases name their value interfaces without a path. No case interface
            /// in this scope shares those names, so ordinary name lookup reaches them.
            /// </summary>
            public interface IImage : ITypeProperties, global::Pro.Entity.Properties.IObservableProperty<IImageTypeProperties>
            {
            }
            public interface IVideo : ITypeProperties, global::Pro.Entity.Properties.IObservableProperty<IVideoTypeProperties>
            {
            }
            public interface IAudio : ITypeProperties, global::Pro.Entity.Properties.IObservableProperty<IAudioTypeProperties>
            {
            }
            public interface ILiveVideo : ITypeProperties, global::Pro.Entity.Properties.IObservableProperty<ILiveVideoTypeProperties>
            {
            }
            public interface IWebContent : ITypeProperties, global::Pro.Entity.Properties.IObservableProperty<IWebContentTypeProperties>
            {
            }
            partial class Audio : IAudio
            {
            }
            partial class LiveVideo : ILiveVideo
            {
            }
            partial class WebContent : IWebContent
            {
            }
            partial class Image : IImage
            {
            }
            partial class Video : IVideo
            {
            }
        }
    }
}

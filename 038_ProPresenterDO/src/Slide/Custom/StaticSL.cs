using Pro.Common.Components;
using AlignmentGuide = Pro.SerializationInterop.RVProtoData.AlignmentGuide;

namespace ProPresenter.DO.Slide.Custom;

/// <summary>
/// A guide line placed on a slide, which stays where it is put (a static snap line); it is kept as
/// the stored alignment guide.
/// </summary>
public sealed class StaticSL : ICloneable<StaticSL>
{
    public StaticSL(AlignmentGuide guide) => Guide = guide;

    public AlignmentGuide Guide { get; }

    public StaticSL Clone() => new(Guide.Clone());
}

/*
 * Converts a video-input visibility criterion between the enum used here and two other enums, a
 * proto one and an entity one, in both directions. Each method is a switch expression that maps
 * Active and Inactive by name. Any other value falls back to Active. The MapEnum attributes name
 * these same four methods, with Active as the default on both sides, matching the fallback arms.
 */
using System.Diagnostics.CodeAnalysis;
using Pro.Common.SourceGenerator.Attributes;
using VideoInputVisibilityCriterion = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.VisibilityLink.Types.Condition.Types.VideoInputVisibility.Types.VideoInputVisibilityCriterion;
using EntityVideoInputVisibilityCriterion = Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility.Types.VideoInputVisibilityCriterion;

namespace ProPresenter.DO.Slide.Links;

[SuppressMessage("ReSharper", "PartialTypeWithSinglePart")]
[SuppressMessage("ReSharper", "ArrangeTypeModifiers")]
[MapEnum(typeof(VideoInputVisibilityCriteria), 
         typeof(VideoInputVisibilityCriterion),
         SourceToDestinationMethodName = nameof(ToProtoVideoInputVisibilityCriteria), 
         DestinationDefaultValue = nameof(VideoInputVisibilityCriterion.Active),
         DestinationToSourceMethodName = nameof(ToVideoInputVisibilityCriteria), 
         SourceDefaultValue = nameof(VideoInputVisibilityCriteria.Active))]
[MapEnum(typeof(VideoInputVisibilityCriteria), 
         typeof(EntityVideoInputVisibilityCriterion),
         SourceToDestinationMethodName = nameof(ToEntityVideoInputVisibilityCriterion), 
         DestinationDefaultValue = nameof(EntityVideoInputVisibilityCriterion.Active),
         DestinationToSourceMethodName = nameof(ToVideoInputVisibilityCriteria), 
         SourceDefaultValue = nameof(VideoInputVisibilityCriteria.Active))]
public static partial class VideoInputVisibilityCriteriaExtensions
{
    /// <summary>
    /// Converts to the proto enum. An integer outside the two named members, cast to the enum,
    /// yields Active instead of throwing, so serialization always produces a defined value.
    /// </summary>
    public static VideoInputVisibilityCriterion ToProtoVideoInputVisibilityCriteria(this VideoInputVisibilityCriteria source) => source switch
    {
        VideoInputVisibilityCriteria.Active => VideoInputVisibilityCriterion.Active,
        VideoInputVisibilityCriteria.Inactive => VideoInputVisibilityCriterion.Inactive,
        _ => VideoInputVisibilityCriterion.Active,
    };
    /// <summary>
    /// Converts back from the proto enum. Any value other than Active or Inactive, such as an
    /// unrecognised number, becomes Active.
    /// </summary>
    public static VideoInputVisibilityCriteria ToVideoInputVisibilityCriteria(this VideoInputVisibilityCriterion source) => source switch
    {
        VideoInputVisibilityCriterion.Active => VideoInputVisibilityCriteria.Active,
        VideoInputVisibilityCriterion.Inactive => VideoInputVisibilityCriteria.Inactive,
        _ => VideoInputVisibilityCriteria.Active,
    };
    /// <summary>
    /// Converts to the entity enum with the same rules: Inactive maps to Inactive, and everything
    /// else, including out-of-range values, maps to Active.
    /// </summary>
    public static EntityVideoInputVisibilityCriterion ToEntityVideoInputVisibilityCriterion(this VideoInputVisibilityCriteria source) => source switch
    {
        VideoInputVisibilityCriteria.Active => EntityVideoInputVisibilityCriterion.Active,
        VideoInputVisibilityCriteria.Inactive => EntityVideoInputVisibilityCriterion.Inactive,
        _ => EntityVideoInputVisibilityCriterion.Active,
    };
    /// <summary>
    /// Shares its name with the proto overload above. The compiler picks between them by the
    /// argument's enum type, so callers write the same call for either source.
    /// </summary>
    public static VideoInputVisibilityCriteria ToVideoInputVisibilityCriteria(this EntityVideoInputVisibilityCriterion source) => source switch
    {
        EntityVideoInputVisibilityCriterion.Active => VideoInputVisibilityCriteria.Active,
        EntityVideoInputVisibilityCriterion.Inactive => VideoInputVisibilityCriteria.Inactive,
        _ => VideoInputVisibilityCriteria.Active,
    };
}

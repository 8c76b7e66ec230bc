/*
 * Translates SlideDestinationType values to and from two external SlideTarget enums, one in the
 * protobuf serialization layer and one in the entity layer, by matching each of the three members
 * NoChange, StageOnly and All. The proto pair is strict: any value outside those three raises
 * ArgumentOutOfRangeException. The entity pair is lenient: an unlisted value, such as one cast
 * from an integer, becomes All. Both reverse conversions share the name ToSlideDestinationType and
 * are told apart by the receiver's type.
 */
using System;
using System.Linq;

namespace ProPresenter.DO.Actions;

/// <summary>
/// Declares the proto mapping with no default values, which matches the throwing discard arms in
/// the proto methods.
/// </summary>
[Pro.Common.SourceGenerator.Attributes.MapEnum(typeof(SlideDestinationType), typeof(Pro.SerializationInterop.RVProtoData.Action.Types.StageLayoutType.Types.SlideTarget), SourceToDestinationMethodName = "ToProtoSlideTarget", DestinationToSourceMethodName = "ToSlideDestinationType")]
[Pro.Common.SourceGenerator.Attributes.MapEnum(typeof(SlideDestinationType), typeof(Pro.Entity.IAction.Types.IStageLayoutType.Types.SlideTarget), SourceToDestinationMethodName = "ToEntitySlideTarget", DestinationDefaultValue = "All", DestinationToSourceMethodName = "ToSlideDestinationType", SourceDefaultValue = "All")]
public static class SlideDestinationTypeExtensions
{
    /// <summary>
    /// For example, StageOnly becomes SlideDestExplicitStageOnly, while a value such as
    /// (SlideDestinationType)99 throws with that bad value attached.
    /// </summary>
    public static Pro.SerializationInterop.RVProtoData.Action.Types.StageLayoutType.Types.SlideTarget ToProtoSlideTarget(this SlideDestinationType source)
    {
        return source switch
            {
                SlideDestinationType.NoChange => Pro.SerializationInterop.RVProtoData.Action.Types.StageLayoutType.Types.SlideTarget.SlideDestExplicitNoChange,
                SlideDestinationType.StageOnly => Pro.SerializationInterop.RVProtoData.Action.Types.StageLayoutType.Types.SlideTarget.SlideDestExplicitStageOnly,
                SlideDestinationType.All => Pro.SerializationInterop.RVProtoData.Action.Types.StageLayoutType.Types.SlideTarget.SlideDestExplicitAll,
                _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
            };
    }

    /// <summary>
    /// Inverse of ToProtoSlideTarget, so a round trip returns the starting value for each of the
    /// three members.
    /// </summary>
    public static SlideDestinationType ToSlideDestinationType(this Pro.SerializationInterop.RVProtoData.Action.Types.StageLayoutType.Types.SlideTarget source)
    {
        return source switch
            {
                Pro.SerializationInterop.RVProtoData.Action.Types.StageLayoutType.Types.SlideTarget.SlideDestExplicitNoChange => SlideDestinationType.NoChange,
                Pro.SerializationInterop.RVProtoData.Action.Types.StageLayoutType.Types.SlideTarget.SlideDestExplicitStageOnly => SlideDestinationType.StageOnly,
                Pro.SerializationInterop.RVProtoData.Action.Types.StageLayoutType.Types.SlideTarget.SlideDestExplicitAll => SlideDestinationType.All,
                _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
            };
    }

    /// <summary>
    /// Unlike ToProtoSlideTarget, this never throws, because an undefined input yields All.
    /// </summary>
    public static Pro.Entity.IAction.Types.IStageLayoutType.Types.SlideTarget ToEntitySlideTarget(this SlideDestinationType source)
    {
        return source switch
            {
                SlideDestinationType.NoChange => Pro.Entity.IAction.Types.IStageLayoutType.Types.SlideTarget.NoChange,
                SlideDestinationType.StageOnly => Pro.Entity.IAction.Types.IStageLayoutType.Types.SlideTarget.StageOnly,
                SlideDestinationType.All => Pro.Entity.IAction.Types.IStageLayoutType.Types.SlideTarget.All,
                _ => Pro.Entity.IAction.Types.IStageLayoutType.Types.SlideTarget.All
            };
    }

    /// <summary>
    /// This also falls back to All, so an undefined entity value and an explicit All give the same
    /// result.
    /// </summary>
    public static SlideDestinationType ToSlideDestinationType(this Pro.Entity.IAction.Types.IStageLayoutType.Types.SlideTarget source)
    {
        return source switch
            {
                Pro.Entity.IAction.Types.IStageLayoutType.Types.SlideTarget.NoChange => SlideDestinationType.NoChange,
                Pro.Entity.IAction.Types.IStageLayoutType.Types.SlideTarget.StageOnly => SlideDestinationType.StageOnly,
                Pro.Entity.IAction.Types.IStageLayoutType.Types.SlideTarget.All => SlideDestinationType.All,
                _ => SlideDestinationType.All
            };
    }
}

using Pro.Common.SourceGenerator.Attributes;
using EffectDirection = Pro.Entity.IEffect.Types.IEffectVariable.Types.IEffectDirection.Types.EffectDirection;

namespace Pro.DO.Effects;

/// <summary>
/// Effect placement to and from the entity's effect direction; the two enums share their member names.
/// </summary>
[MapEnum(typeof(Direction), typeof(EffectDirection), SourceToDestinationMethodName = "ToEntityDirection", DestinationToSourceMethodName = "ToDirection")]
public static partial class DirectionEntityExtensions
{
}

namespace Pro.DO.Extensions.ProtoEntityConversion;

using Common.SourceGenerator.Attributes;
using Entity;

#region Entity

using EffectDirection = Entity.IEffect.Types.IEffectVariable.Types.IEffectDirection.Types.EffectDirection;

#endregion

#region Proto

using ProtoEffectDirection = SerializationInterop.RVProtoData.Effect.Types.EffectVariable
    .Types.EffectDirection.Types.EffectDirection;

#endregion

[MapEnum(
    typeof(EffectDirection),
    typeof(ProtoEffectDirection),
    SourceToDestinationMethodName = "ToProtoDirection",
    DestinationToSourceMethodName = "ToEntityDirection"
)]
public static partial class EffectDirectionExtensions
{
}

/*
 * Converts an effect variable between entity and proto form. The variable's typed payload is an
 * entity subtype on one side and a protobuf oneof on the other. ToProtoVariable copies the name
 * and description, then SerializeType picks the oneof branch by matching the entity type.
 * ToEntityVariable has GetVariableType read TypeCase and build the matching entity subtype through
 * the factory. Int, float and double payloads carry a value, default, min and max, while color and
 * direction payloads carry a current and a default value.
 */
namespace Pro.DO.Extensions.ProtoEntityConversion;

using System;
using Entity;
using Entity.Extensions;

#region Entity

using EntityVariable = Entity.IEffect.Types.IEffectVariable;

#endregion

#region Proto

using ProtoVariable = SerializationInterop.RVProtoData.Effect.Types.EffectVariable;

#endregion

public static class EffectVariableExtensions
{
    public static ProtoVariable ToProtoVariable(this EntityVariable source)
    {
        // A null name or description becomes an empty string, since proto string fields cannot be
        // null.
        ProtoVariable variable = new()
        {
            Name = source.Name.Value ?? string.Empty,
            Description = source.Description.Value ?? string.Empty,
        };

        // Runs after the initializer because the payload depends on the runtime type of
        // source.Type and is set through one of several oneof properties.
        SerializeType(variable, source);

        return variable;
    }

    public static EntityVariable ToEntityVariable(
        this ProtoVariable source,
        IEntityFactory entityFactory
    )
    {
        EntityVariable variable = entityFactory.Create<EntityVariable>();
        variable.Name.Set(source.Name);
        variable.Description.Set(source.Description);
        // Throws NotSupportedException when the proto has no payload set, so every message read
        // here must carry one of the five oneof cases.
        variable.Type.Set(GetVariableType(source, entityFactory));

        return variable;
    }

    private static void SerializeType(
        ProtoVariable variable,
        EntityVariable source
    )
    {
        // Matches the held value against the five entity type interfaces in order. A value
        // matching none of them, including null, leaves the oneof unset so TypeCase stays None, a
        // case GetVariableType later rejects.
        switch (source.Type.Value)
        {
            case EntityVariable.Types.IType.IInt intProp:
                // Assigning one oneof property clears whichever other was set, so each case sets
                // exactly one payload.
                variable.Int = new ProtoVariable.Types.EffectInt
                {
                    Value = intProp.Value.Value.Value,
                    DefaultValue = intProp.Value.DefaultValue.Value,
                    Min = intProp.Value.Min.Value,
                    Max = intProp.Value.Max.Value,
                };
                break;
            case EntityVariable.Types.IType.IFloat floatProp:
                variable.Float = new ProtoVariable.Types.EffectFloat
                {
                    Value = floatProp.Value.Value.Value,
                    DefaultValue = floatProp.Value.DefaultValue.Value,
                    Min = floatProp.Value.Min.Value,
                    Max = floatProp.Value.Max.Value,
                };
                break;
            case EntityVariable.Types.IType.IColor colorProp:
                variable.Color = new ProtoVariable.Types.EffectColor
                {
                    Color = colorProp.Value.Color.Value.ToProtoColor(),
                    DefaultColor = colorProp.Value.DefaultColor.Value.ToProtoColor(),
                };
                break;
            case EntityVariable.Types.IType.IDirection directionProp:
                variable.Direction = new ProtoVariable.Types.EffectDirection
                {
                    Direction = directionProp.Value.Direction.Value.ToProtoDirection(),
                    DefaultDirection =
                        directionProp.Value.DefaultDirection.Value.ToProtoDirection(),
                };
                break;
            case EntityVariable.Types.IType.IDouble doubleProp:
                variable.Double = new ProtoVariable.Types.EffectDouble
                {
                    Value = doubleProp.Value.Value.Value,
                    DefaultValue = doubleProp.Value.DefaultValue.Value,
                    Min = doubleProp.Value.Min.Value,
                    Max = doubleProp.Value.Max.Value,
                };
                break;
        }
    }

    private static EntityVariable.Types.IType GetVariableType(
        ProtoVariable source,
        IEntityFactory entityFactory
    ) =>
        source.TypeCase switch
        {
            ProtoVariable.TypeOneofCase.Float =>
                entityFactory.Create<EntityVariable.Types.IType.IFloat>().Init(prop =>
                {
                    prop.Value.Value.Set(source.Float.Value);
                    prop.Value.DefaultValue.Set(source.Float.DefaultValue);
                    prop.Value.Min.Set(source.Float.Min);
                    prop.Value.Max.Set(source.Float.Max);
                }),
            ProtoVariable.TypeOneofCase.Int =>
                entityFactory.Create<EntityVariable.Types.IType.IInt>().Init(prop =>
                {
                    prop.Value.Value.Set(source.Int.Value);
                    prop.Value.DefaultValue.Set(source.Int.DefaultValue);
                    prop.Value.Min.Set(source.Int.Min);
                    prop.Value.Max.Set(source.Int.Max);
                }),
            ProtoVariable.TypeOneofCase.Color =>
                entityFactory.Create<EntityVariable.Types.IType.IColor>().Init(prop =>
                {
                    prop.Value.Color.Set(source.Color.Color.ToEntityColor());
                    prop.Value.DefaultColor.Set(source.Color.DefaultColor.ToEntityColor());
                }),
            ProtoVariable.TypeOneofCase.Direction =>
                entityFactory.Create<EntityVariable.Types.IType.IDirection>().Init(prop =>
                {
                    // Proto enum values map back through ToEntityDirection, the reverse mapping
                    // generated on EffectDirectionExtensions.
                    prop.Value.Direction.Set(source.Direction.Direction.ToEntityDirection());
                    prop.Value.DefaultDirection.Set(
                        source.Direction.DefaultDirection.ToEntityDirection()
                    );
                }),
            ProtoVariable.TypeOneofCase.Double =>
                entityFactory.Create<EntityVariable.Types.IType.IDouble>().Init(prop =>
                {
                    prop.Value.Value.Set(source.Double.Value);
                    prop.Value.DefaultValue.Set(source.Double.DefaultValue);
                    prop.Value.Min.Set(source.Double.Min);
                    prop.Value.Max.Set(source.Double.Max);
                }),
            _ => throw new NotSupportedException(),
        };
}

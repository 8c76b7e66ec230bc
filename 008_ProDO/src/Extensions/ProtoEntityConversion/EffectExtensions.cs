/*
 * Converts an effect between entity and proto form by copying its scalar fields and then
 * converting each of its variables, in list order, through the effect variable converters.
 */
namespace Pro.DO.Extensions.ProtoEntityConversion;

using System.Linq;
using Entity;
using Entity.Extensions;
using Utility;

#region Entity

using EntityEffect = Entity.IEffect;

#endregion

#region Proto

using ProtoEffect = SerializationInterop.RVProtoData.Effect;

#endregion

public static class EffectExtensions
{
    public static ProtoEffect ToProtoEffect(this EntityEffect source)
    {
        ProtoEffect proto = new()
        {
            Uuid = source.Uuid.Value.ToUUID(),
            Enabled = source.Enabled.Value,
            Name = source.Name.Value ?? string.Empty,
            RenderId = source.RenderId.Value,
            BehaviorDescription = source.BehaviorDescription.Value ?? string.Empty,
            Category = source.Category.Value ?? string.Empty,
        };

        // Variables are appended after construction because a proto repeated field has no setter
        // and cannot be assigned in the initializer.
        proto.Variables.AddRange(source.Variables.Items.Select(
            v => v.ToProtoVariable()
        ));

        return proto;
    }

    public static EntityEffect ToEntityEffect(
        this ProtoEffect source,
        IEntityFactory entityFactory
    )
    {
        // The entity comes from the factory and is filled one property at a time through Set,
        // since its properties are not constructor arguments.
        EntityEffect effect = entityFactory.Create<EntityEffect>();

        effect.Uuid.Set(source.Uuid.ToGuid());
        effect.Enabled.Set(source.Enabled);
        effect.Name.Set(source.Name);
        effect.RenderId.Set(source.RenderId);
        effect.BehaviorDescription.Set(source.BehaviorDescription);
        effect.Category.Set(source.Category);

        effect.Variables.Reset(
            source.Variables.Select(
                v => v.ToEntityVariable(entityFactory)
            )
        );

        return effect;
    }
}

/*
 * Converts a group between the entity and the protobuf message. Identifier, name and hot key are
 * always copied, while color and application group identifier pass across only when present. The
 * two directions mirror each other, so an absent optional value stays absent after a round trip.
 */
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.SerializationInterop.RVProtoData;

namespace Pro.DO.Extensions.ProtoEntityConversion
{
	public static class GroupLabelExtensions
	{
		public static global::Pro.SerializationInterop.RVProtoData.Group ToProto(this IGroup group)
		{
			var result = new global::Pro.SerializationInterop.RVProtoData.Group
			{
				Uuid = group.Uuid.Value.ToUUID(),
				Name = group.Name.Value,
				HotKey = group.HotKey.Value.ToProto(),
			};

            // Color is written only when the entity has one; otherwise the message field is left
            // unset.
            if (group.Color.Value is not null)
            {
                result.Color = group.Color.Value.ToProtoColor();
            }

            if (group.ApplicationGroupIdentifier.Value.HasValue is true)
            {
                result.ApplicationGroupIdentifier = group.ApplicationGroupIdentifier.Value.Value.ToUUID();
            }

            return result;
		}


		public static IGroup ToEntity(this global::Pro.SerializationInterop.RVProtoData.Group protoGroup
		, IEntityFactory entityFactory)
		{
			IGroup group = entityFactory.Create<IGroup>();

            group.Uuid.Set(protoGroup.Uuid.ToGuid());
            group.Name.Set(protoGroup.Name);
            // A message without a Color yields null through the null-conditional call, which
            // matches the skipped write in ToProto. ApplicationGroupIdentifier below is handled
            // the same way.
            group.Color.Set(protoGroup.Color?.ToEntityColor());
            group.HotKey.Set(protoGroup.HotKey.ToEntity(entityFactory));
            group.ApplicationGroupIdentifier.Set(protoGroup.ApplicationGroupIdentifier?.ToGuid());

			return group;
		}
	}
}

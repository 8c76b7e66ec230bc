/*
 * Converts a collection element type between its proto message and entity form, recursing through
 * ParentCollection so that a whole chain of nested collection types is copied in one call. In both
 * directions each level keeps its parameter name, its optional UUID and its parent link, and a new
 * object is built for every level.
 */
namespace Pro.DO.Extensions.ProtoEntityConversion;

using Entity;
using Entity.Extensions;
using Utility;

#region Proto

using ProtoCollectionElementType = SerializationInterop.RVProtoData.CollectionElementType;

#endregion

public static class CollectionTypeExtensions
{
    public static ICollectionElementType ToEntityCollectionType(
        this ProtoCollectionElementType type,
        IEntityFactory entityFactory
    )
    {
        ICollectionElementType collectionType = entityFactory.Create<ICollectionElementType>();
        collectionType.ParameterName.Set(type.ParameterName);
        // When the proto has no UUID, the null-conditional call yields null, so the entity's
        // nullable UUID stays empty.
        collectionType.ParameterUuid.Set(type.ParameterUuid?.ToGuid());
        collectionType.ParentCollection.Set(
            type.ParentCollection is not null
                ? ToEntityCollectionType(type.ParentCollection, entityFactory)
                : null
        );

        return collectionType;
    }

    public static ProtoCollectionElementType ToProtoCollectionType(
        this ICollectionElementType type
    )
    {
        // A null entity name is written as an empty string, because proto string fields cannot
        // hold null.
        ProtoCollectionElementType collTypeMessage = new() { ParameterName = type.ParameterName.Value ?? string.Empty, };

        if (type.ParameterUuid.Value.HasValue)
        {
            collTypeMessage.ParameterUuid = type.ParameterUuid.Value.HasValue
                ? type.ParameterUuid.Value.Value.ToUUID()
                : null;
        }

        // Convert the parent collection types if we have a parent
        if (type.ParentCollection.Value is not null)
        {
            ProtoCollectionElementType? parentType = ToProtoCollectionType(
                type.ParentCollection.Value
            );
            collTypeMessage.ParentCollection = parentType;
        }

        return collTypeMessage;
    }
}

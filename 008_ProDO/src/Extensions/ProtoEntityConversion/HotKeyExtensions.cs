using Pro.Entity;
using ProProtoData = Pro.SerializationInterop.RVProtoData;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Common.SourceGenerator.Attributes;

namespace Pro.DO.Extensions.ProtoEntityConversion;

/// <summary>
/// Based on an painful experience, please use the 
/// HotKey.ToString() method, rather than 
/// attempting to combine the shift/control/etc.
/// bool with the Code property.
/// </summary>
[MapEnum(typeof(KeyCode), typeof(ProProtoData.KeyCode), SourceToDestinationMethodName = "ToProto", DestinationToSourceMethodName = "ToEntity")]
public static partial class HotKeyExtensions
{
    /// <summary>
    /// Only Code is written; modifier flags are not carried into the proto message. ToProto on the
    /// key code is the generated mapping from the MapEnum attribute.
    /// </summary>
    public static ProProtoData.HotKey ToProto(this IHotKey hotKey) =>
       new ()
       {
           Code = hotKey.Code.Value.ToProto()
       };

    public static IHotKey ToEntity(this ProProtoData.HotKey protoHotkey, IEntityFactory entityFactory)
    {
        // The factory creates the entity, and its key code is then set from the mapped proto
        // value. Other fields keep the factory defaults.
        IHotKey hotKey = entityFactory.Create<IHotKey>();
        hotKey.Code.Set(protoHotkey.Code.ToEntity());
        return hotKey;
    }
}

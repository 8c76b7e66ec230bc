namespace Pro.DO.Extensions.ProtoEntityConversion;

using Common.SourceGenerator.Attributes;
using Entity;
using Entity.Extensions;

#region Entity

using EntityClock = Entity.IClock;

#endregion

#region Proto

using ProtoClock = SerializationInterop.RVProtoData.Clock;

#endregion

/// <summary>
/// Extension methods for converting IClock.Types.IFormat between entity and proto representations.
/// </summary>
[MapEnum(
    typeof(EntityClock.Types.IFormat.Types.DateFormatterStyle),
    typeof(ProtoClock.Types.Format.Types.DateFormatterStyle),
    SourceToDestinationMethodName = "ToProto",
    DestinationToSourceMethodName = "ToEntity"
)]
public static partial class ClockExtensions
{
    /// <summary>
    /// Convert entity Format to proto Format message.
    /// </summary>
    public static ProtoClock.Types.Format ToProto(this EntityClock.Types.IFormat format) =>
        new()
        {
            DateType = ToProto(format.DateType.Value),
            TimeFormat = ToProto(format.TimeFormat.Value),
            MilitaryTimeEnabled = format.MilitaryTimeEnabled.Value,
        };

    /// <summary>
    /// Convert proto Format message to entity Format.
    /// </summary>
    public static EntityClock.Types.IFormat ToEntity(
        this ProtoClock.Types.Format proto,
        IEntityFactory entityFactory
    )
    {
        // The factory supplies the empty entity; each property is then set from the matching proto
        // field, with enums converted by the generated ToEntity overloads.
        EntityClock.Types.IFormat format = entityFactory.Create<EntityClock.Types.IFormat>();

        format.DateType.Set(ToEntity(proto.DateType));
        format.TimeFormat.Set(ToEntity(proto.TimeFormat));
        // Copied as is: a proto bool that was never set reads as false.
        format.MilitaryTimeEnabled.Set(proto.MilitaryTimeEnabled);

        return format;
    }
}

/*
 * Copies the red, green, blue and alpha channels one to one between the entity color and the proto
 * color message, in either direction, with no scaling or range checks.
 */
namespace Pro.DO.Extensions.ProtoEntityConversion;

#region Entity

using EntityColor = Entity.Color;

#endregion

#region Proto

using ProtoColor = SerializationInterop.RVProtoData.Color;

#endregion

public static class ColorExtensions
{
    public static ProtoColor ToProtoColor(this EntityColor source) =>
        new()
        {
            Red = source.Red,
            Green = source.Green,
            Blue = source.Blue,
            Alpha = source.Alpha,
        };

    public static EntityColor ToEntityColor(this ProtoColor source) =>
        new(
            Red: source.Red,
            Green: source.Green,
            Blue: source.Blue,
            Alpha: source.Alpha
        );
}

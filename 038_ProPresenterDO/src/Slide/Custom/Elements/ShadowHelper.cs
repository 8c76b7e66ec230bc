using ProPresenter.DO.Slide.Custom.Elements.Shadows;
using static Pro.SerializationInterop.RVProtoData.Graphics.Types;

namespace ProPresenter.DO.Slide.Custom.Elements;

/// <summary>
/// Represents a collection of methods for serializing and deserializing <see cref="IShadow"/>s
/// </summary>
public static class ShadowHelper
{
    /// <summary>
    /// Generates a shadow from the given type
    /// </summary>
    /// <param name="type">The type of <see cref="ShadowType"/> to generate</param>
    /// <returns>The <see cref="IShadow"/>generated</returns>
    /// <exception cref="NotSupportedException"></exception>
    public static IShadow GenerateShadow(this ShadowType type)
    {
        // DropShadow is the only supported type; any other value throws NotSupportedException. A
        // new shadow type needs this switch, the Style overload below and GetProtoShadowType
        // updated together.
        return type switch
        {
            ShadowType.DropShadow => new DropShadow(),
            _ => throw new NotSupportedException()
        };
    }

    /// <summary>
    /// Generates a shadow from the given type
    /// </summary>
    /// <param name="type">The type of <see cref="Shadow.Types.Style"/> to generate</param>
    /// <returns>The <see cref="IShadow"/>generated</returns>
    /// <exception cref="NotSupportedException"></exception>
    private static IShadow GenerateShadow(Shadow.Types.Style type)
    {
        // This private counterpart is keyed on the stored Style, and it is the one
        // DeserializeShadow uses.
        if (type == Shadow.Types.Style.DropShadow)
        {
            return new DropShadow();
        }
        throw new NotSupportedException("Unknown shadow type");
    }

    /// <summary>
    /// Deserializes a shadow from a proto shadow
    /// </summary>
    /// <param name="protoShadow">The proto shadow to deserialize</param>
    /// <returns>The deserialized shadow</returns>
    public static IShadow DeserializeShadow(this Shadow protoShadow)
    {
        // The concrete type is chosen from Style before any field is read, so an unsupported style
        // throws before deserialization starts. A null protoShadow throws NullReferenceException
        // here.
        var shadow = GenerateShadow(protoShadow.Style);
        shadow.Deserialize(protoShadow);
        return shadow;
    }

    /// <summary>
    /// Gets the proto shadow type from the shadow type
    /// </summary>
    /// <param name="type">The type of shadow</param>
    /// <returns>The shadow type as a proto shadow type</returns>
    /// <exception cref="NotSupportedException">Thrown if the shadow is not supported currently</exception>
    public static Shadow.Types.Style GetProtoShadowType(this ShadowType type)
    {
        // This is the inverse of the mapping in GenerateShadow, and the two must list the same
        // types.
        return type switch
        {
            ShadowType.DropShadow => Shadow.Types.Style.DropShadow,
            _ => throw new NotSupportedException("Unknown shadow type"),
        };
    }
}

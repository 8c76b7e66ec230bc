/*
 * Defines an RGBA color as four float components that live in the EntityBase value store rather
 * than in fields. Each getter reads through GetFloat and each setter writes through SetValue. The
 * two overrides translate between C# property names and stored keys.
 */
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl;

internal class Color(bool enableCRDT) : EntityBase(enableCRDT), IColor
{
    #region properties from IColor

    public float Red
    {
        get => GetFloat();
        set => SetValue(value);
    }

    public float Green
    {
        get => GetFloat();
        set => SetValue(value);
    }

    public float Blue
    {
        get => GetFloat();
        set => SetValue(value);
    }

    public float Alpha
    {
        get => GetFloat();
        set => SetValue(value);
    }

    #endregion
    #region Key serialization

    /// <summary>
    /// Maps a property name to its stored key, for example "Red" to "red__1", and throws on any
    /// other name. It must stay the exact inverse of KeyToPropName.
    /// </summary>
    protected override string PropNameToKey(string propName)
        => propName switch
        {
            nameof(Red) => "red__1",
            nameof(Green) => "green__2",
            nameof(Blue) => "blue__3",
            nameof(Alpha) => "alpha__4",
            _ => throw new InvalidOperationException("Unknown property name")
        };

    /// <summary>
    /// An unrecognised key yields null instead of throwing. For example, "red__1" gives "Red",
    /// while "red" gives null.
    /// </summary>
    protected override string? KeyToPropName(string key)
        => key switch
        {
            "red__1" => nameof(Red),
            "green__2" => nameof(Green),
            "blue__3" => nameof(Blue),
            "alpha__4" => nameof(Alpha),
            _ => null
        };

    #endregion
}

using System.Reflection;

namespace Pro.Common.Utility;

public static class EnumExtensions
{
    /// <summary>The attribute of type <typeparamref name="TAttribute"/> on the enum member, or null.</summary>
    public static TAttribute? GetAttribute<TEnum, TAttribute>(this TEnum value) where TEnum : Enum where TAttribute : Attribute =>
        value.GetType().GetField(value.ToString())?.GetCustomAttribute<TAttribute>();

    /// <summary>The attribute of type <typeparamref name="TAttribute"/> on the enum member, or null.</summary>
    public static TAttribute? GetAttribute<TAttribute>(this Enum value) where TAttribute : Attribute =>
        value.GetAttribute<Enum, TAttribute>();

    /// <summary>The attributes of type <typeparamref name="TAttribute"/> on the enum member <paramref name="value"/>.</summary>
    public static IEnumerable<TAttribute> GetAttributes<T, TAttribute>(this T value) where TAttribute : Attribute =>
        value?.GetType().GetField(value.ToString()!)?.GetCustomAttributes<TAttribute>() ?? [];

    /// <summary>The member's [Description] text, or its name when it has none.</summary>
    public static string GetEnumDescription(this Enum value) =>
        value.GetAttribute<Enum, System.ComponentModel.DescriptionAttribute>()?.Description ?? value.ToString();

    /// <summary>Whether <paramref name="value"/> has at least one of the bits of <paramref name="flags"/>.</summary>
    public static bool AnyFlags<TEnum>(this TEnum value, TEnum flags) where TEnum : struct, Enum =>
        (Convert.ToInt64(value) & Convert.ToInt64(flags)) != 0;
}

using System.Reflection;

namespace Pro.Common.Utility;

public static class EnumExtensions
{
    /// <summary>The attribute of type <typeparamref name="TAttribute"/> on the enum member, or null.</summary>
    public static TAttribute? GetAttribute<TEnum, TAttribute>(this TEnum value) where TEnum : Enum where TAttribute : Attribute =>
        value.GetType().GetField(value.ToString())?.GetCustomAttribute<TAttribute>();

    /// <summary>The attributes of type <typeparamref name="TAttribute"/> on the enum member <paramref name="value"/>.</summary>
    public static IEnumerable<TAttribute> GetAttributes<T, TAttribute>(this T value) where TAttribute : Attribute =>
        value?.GetType().GetField(value.ToString()!)?.GetCustomAttributes<TAttribute>() ?? [];
}

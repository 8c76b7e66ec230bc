using System.Reflection;

namespace Pro.Common.Utility;

public static class EnumExtensions
{
    /// <summary>The attribute of type <typeparamref name="TAttribute"/> on the enum member, or null.</summary>
    public static TAttribute? GetAttribute<TEnum, TAttribute>(this TEnum value) where TEnum : Enum where TAttribute : Attribute =>
        value.GetType().GetField(value.ToString())?.GetCustomAttribute<TAttribute>();
}

using System.Reflection;

namespace Pro.Common.Utility;

public static class ReflectionHelper
{
    /// <summary>The field of <typeparamref name="T"/> with that name and binding, or null.</summary>
    public static FieldInfo? GetField<T>(string name, BindingFlags bindingFlags) => typeof(T).GetField(name, bindingFlags);
}

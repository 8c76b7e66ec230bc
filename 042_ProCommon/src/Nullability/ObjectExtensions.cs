using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Pro.Common.Nullability;

public static class ObjectExtensions
{
    /// <summary>Returns the value, or throws ArgumentNullException naming it when it is null.</summary>
    public static T ThrowWhenNull<T>([NotNull] this T value, [CallerArgumentExpression(nameof(value))] string name = null)
        => value ?? throw new ArgumentNullException(name);
}

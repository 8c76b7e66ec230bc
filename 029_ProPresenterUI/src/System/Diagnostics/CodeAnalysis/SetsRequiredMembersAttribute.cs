#if !NETCOREAPP3_1_OR_GREATER
namespace System.Diagnostics.CodeAnalysis;

/// <summary>
/// Specifies that the marked constructor has the same behavior as a constructor
/// with the [SuppressMessage] attribute applied that suppresses all warnings about
/// required members for the body of that constructor.
/// </summary>
[AttributeUsage(AttributeTargets.Constructor, AllowMultiple = false, Inherited = false)]
[ExcludeFromCodeCoverage]
internal sealed class SetsRequiredMembersAttribute : Attribute
{
    /// <summary>
    /// Initializes a new instance of the <see cref="SetsRequiredMembersAttribute"/> class.
    /// </summary>
    public SetsRequiredMembersAttribute()
    {
    }
}
#endif

#if !NET6_0_OR_GREATER
namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Marks the attributed type as an interpolated string handler.
    /// </summary>
    /// <remarks>
    /// This is a no-op implementation for targets that do not support interpolated string handlers.
    /// </remarks>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, AllowMultiple = false, Inherited = false)]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    internal sealed class InterpolatedStringHandlerAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InterpolatedStringHandlerAttribute"/> class.
        /// </summary>
        public InterpolatedStringHandlerAttribute()
        {
        }
    }
}
#endif

#pragma warning disable CA1019 // Define accessors for attribute arguments

#nullable enable

namespace Microsoft.CodeAnalysis
{
    /// <summary>
    /// Specifies that a type has been duplicated into the local assembly, rather than relying on the one defined
    /// in the runtime.  This is used when the runtime is missing types we rely on.
    /// </summary>
    internal sealed class EmbeddedAttribute : global::System.Attribute
    {
    }
}

namespace System.Runtime.CompilerServices
{
    // The values the constructors in NullableAttribute.cs and NullableContextAttribute.cs store, in the shape the compiler gives these attributes.
    internal sealed partial class NullableAttribute
    {
        public readonly byte[] NullableFlags;
    }

    internal sealed partial class NullableContextAttribute
    {
        public readonly byte Flag;
    }
}

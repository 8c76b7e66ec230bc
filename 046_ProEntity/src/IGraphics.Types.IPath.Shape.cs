namespace Pro.Entity;

// A shape of a type alone, as callers make one when only the type matters: its additional data is
// the default variant, the same a fresh or untagged stored shape reads back with.
partial interface IGraphics
{
    partial class Types
    {
        partial interface IPath
        {
            partial class Types
            {
                partial record Shape
                {
                    public Shape(Types.Type type) : this(type, Types.AdditionalDataExtension.CreateDefault())
                    {
                    }
                }
            }
        }
    }
}

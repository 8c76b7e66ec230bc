/*
 * Attributes that mark up properties, all derived from one abstract base that allows a single use
 * per property and is inherited by subclasses. Most only flag a property, while the alias,
 * known-types and static-header attributes keep their constructor arguments as read-only
 * properties.
 */
using System;
using System.Linq;

namespace Pro.Serialization.Control;

[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
public abstract class ControlAttributeBase : Attribute
{
}

public class AliasAttribute(string nameAlias, Type typeAlias, bool displayName = false) : ControlAttributeBase
{
    public string NameAlias { get; } = nameAlias;
    public Type TypeAlias { get; } = typeAlias;
    public bool DisplayName { get; } = displayName;
}

public class ChildAttribute : ControlAttributeBase;

public class CollectionAttribute : ControlAttributeBase;

public class EscapedAttribute : ControlAttributeBase;

public class KnownTypesAttribute : ControlAttributeBase
{
    public Type[] KnownTypes { get; }

    public KnownTypesAttribute(Type type, params Type[] additionalTypes)
    {
        // The required type goes after the extra types, so new KnownTypesAttribute(A, B, C) yields
        // [B, C, A]; with no extras the array holds only A.
        KnownTypes = additionalTypes.Concat(
            [
                type
            ])
            .ToArray();
    }
}

public class MixedCollectionAttribute : ControlAttributeBase;

public class OptionalAttribute : ControlAttributeBase;

public class StaticHeaderAttribute(string header, string content) : ControlAttributeBase
{
    public string Header { get; } = header;
    public string Content { get; } = content;
}

public class TextAttribute : ControlAttributeBase;

public class TraitAttribute : ControlAttributeBase;

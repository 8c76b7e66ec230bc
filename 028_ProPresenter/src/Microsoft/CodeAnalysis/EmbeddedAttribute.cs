/*
 * Declares an internal, sealed attribute with no members, named EmbeddedAttribute.
 */
using System;

namespace Microsoft.CodeAnalysis;

internal sealed class EmbeddedAttribute : Attribute
{
}

using Pro.Common.Utility;
using System.Collections;

namespace ProPresenter.DO;

/// <summary>
/// Helper used to generate hash codes unique to the renderer. 
/// </summary>
public static class RenderHashCodeHelper
{
    /// <summary>
    /// Generates the hash code.
    /// </summary>
    /// <param name="fields">The fields to include in the hash code.</param>
    public static int GenerateHashCode(params object?[] fields)
    {
        // Each field is hashed through HashProvider, so render-specific hashes are used wherever a
        // field supports them.
        return HashCodeHelper.GenerateHashCode(HashProvider, fields);
    }

    /// <summary>
    /// Generates the hash code.
    /// </summary>
    /// <param name="collections">The collections to include in the hash code.</param>
    /// <param name="fields">The fields to include in the hash code.</param>
    public static int GenerateHashCode(IEnumerable[] collections, params object?[] fields)
    {
        return HashCodeHelper.GenerateHashCode(HashProvider, collections, fields);
    }

    /// <summary>
    /// Provides a hash code to use for the provided object.
    /// </summary>
    /// <param name="obj">Object to get the hash code for.</param>
    private static int HashProvider(object? obj)
    {
        // Objects that know how they render supply their own hash. All other objects fall back to
        // GetHashCode, so equal render output depends on those overrides.
        if ( obj is IRenderHashable hashable )
        {
            return hashable.GetRenderHashCode();
        }

        return obj.GetHashCode();
    }
}

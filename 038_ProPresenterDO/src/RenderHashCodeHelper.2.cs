using System.Collections;

using Pro.Common.Utility;

namespace ProPresenter.DO;

/// <summary>
/// Provides methods to calculate hashcodes with IRenderHashable objects (like RenderModule and its types) that can contained in datacollection.
/// </summary>
public static class RenderHashCodeHelper
{
    #region Public Methods

    /// <summary>
    /// Produces a hashcode considering the hashcodes of ParameterModules and its clones.
    /// </summary>
    /// <param name="fields">ParameterModule or ParameterRender objects.</param>
    /// <returns>Hashcode composed from the hashcodes of the provided ParameterModules.</returns>
    public static int GenerateHashCode(params object[] fields)
    {
        return HashCodeHelper.GenerateHashCode(HashProvider, fields);
    }

    /// <summary>
    /// Produces a hashcode considering the hashcodes of ParameterModules and its clones.
    /// </summary>
    /// <param name="collections">Input collections.</param>
    /// <param name="fields">ParameterModule or ParameterRender objects.</param>
    /// <returns>Hashcode composed from the hashcodes of the provided ParameterModules (considering collections's items in the process).</returns>
    public static int GenerateHashCode(IEnumerable[] collections, params object[] fields)
    {
        return HashCodeHelper.GenerateHashCode(HashProvider, collections, fields);
    }

    #endregion

    #region Utilities

    /// <summary>
    /// Objects that know their render hash are hashed by it, so two objects whose render output is
    /// the same can hash alike even when ordinary equality differs. All other objects fall back to
    /// GetHashCode. A null field would throw here.
    /// </summary>
    private static int HashProvider(object obj)
    {
        if (obj is IRenderHashable renderHash)
        {
            return renderHash.GetRenderHashCode();
        }

        return obj.GetHashCode();
    }

    #endregion
}

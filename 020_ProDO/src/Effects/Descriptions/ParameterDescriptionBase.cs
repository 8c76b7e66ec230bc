/*
 * Base class for the typed parameter descriptions. It stores the name, description and a display
 * label, which is the localized parameter name when one exists and otherwise the raw name.
 * Subclasses supply the parameter and backing types, the default value and the range check.
 */
using System;
using System.Diagnostics;

namespace Pro.DO.Effects.Descriptions;

[DebuggerDisplay("{Name,nq}")]
public abstract class ParameterDescriptionBase
{
    #region properties

    public abstract ParameterType ParameterType { get; }
    public abstract Type BackingType { get; }
    public string Name { get; }
    public string Label { get; }
    public string Description { get; }

    #endregion
    #region constructors

    protected ParameterDescriptionBase(string name, string description)
    {
        Name = name;
        // "Radius" gets the text stored under EFFECT_PARAMETER_RADIUS_name; an unknown or empty
        // lookup keeps the raw name.
        Label = name.TryGetLocalizedParameter(out var localizedName) ? localizedName : name;
        Description = description;
    }

    #endregion
    #region internal methods

    internal abstract object GetDefaultValue();

    /// <summary>
    /// Generic so callers can pass a value without boxing; each subclass converts it to its own
    /// backing type before checking the range.
    /// </summary>
    internal abstract bool IsValueValid<T>(T value);

    #endregion
}

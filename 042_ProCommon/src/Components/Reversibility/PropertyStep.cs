/*
 * An IUndoStep that replays a property change by reflection. The constructor resolves the property
 * once, and each replay sets the stored old or new value.
 */
using System.Reflection;

namespace Pro.Common.Components.Reversibility;

/// <summary>A step that sets a property of its target back to the old value, or again to the new one.</summary>
public class PropertyStep : IUndoStep
{
    private readonly object _target;
    private readonly PropertyInfo _property;
    private readonly object _oldValue;
    private readonly object _newValue;

    public PropertyStep(object target, string propertyName, object oldValue, object newValue)
    {
        _target = target;
        // Searches both public and non-public instance properties. When none has the given name,
        // the constructor throws, so a bad name shows up when the step is built rather than when
        // it is replayed.
        _property = target.GetType().GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            ?? throw new ArgumentException($"{target.GetType().Name} has no property {propertyName}.", nameof(propertyName));
        _oldValue = oldValue;
        _newValue = newValue;
    }

    public Task<bool> UndoAsync()
    {
        _property.SetValue(_target, _oldValue);
        return Task.FromResult(true);
    }

    public Task<bool> RedoAsync()
    {
        _property.SetValue(_target, _newValue);
        return Task.FromResult(true);
    }

    /// <summary>
    /// References only the target object itself, by identity, and never the stored values.
    /// </summary>
    public bool References(object target) => ReferenceEquals(_target, target);
}

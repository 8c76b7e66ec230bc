namespace Pro.Common.Components;

/// <summary>
/// The links of a linked base class: a change of a source property name is raised again under
/// target names, or runs actions.
/// </summary>
internal sealed class PropertyLinks
{
    private readonly Dictionary<string, List<string>> _properties = new();
    private readonly Dictionary<string, List<Action>> _actions = new();

    public void LinkProperties(string sourceProperty, IEnumerable<string> targetProperties)
    {
        if (!_properties.TryGetValue(sourceProperty, out var targets))
            _properties[sourceProperty] = targets = new List<string>();
        targets.AddRange(targetProperties);
    }

    public void LinkAction(string sourceProperty, Action action)
    {
        if (!_actions.TryGetValue(sourceProperty, out var actions))
            _actions[sourceProperty] = actions = new List<Action>();
        actions.Add(action);
    }

    public void Raise(string sourceProperty, Action<string> raise)
    {
        string name = sourceProperty ?? string.Empty;
        if (_properties.TryGetValue(name, out var targets))
        {
            foreach (string target in targets.ToArray())
                raise(target);
        }
        if (_actions.TryGetValue(name, out var actions))
        {
            foreach (Action action in actions.ToArray())
                action();
        }
    }
}

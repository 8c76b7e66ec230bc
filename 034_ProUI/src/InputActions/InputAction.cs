using System.Windows.Input;
using Pro.Common.Components;
using Pro.Entity;
using Pro.UI.Components;

namespace Pro.UI.InputActions;

/// <summary>
/// One mappable action: a routed command whose key gesture the user can change. The command
/// carries the current gesture, so a key press matching it executes the command's bindings.
/// </summary>
public class InputAction : LinkedNotifyPropertyChangedBase
{
    private readonly IEnumerable<string> _accessPath;
    private readonly bool _requireModifiers;
    private VirtualKeyGesture _keyboardGesture;
    private IReadOnlyList<InputAction> _conflicts = [];

    public InputAction(string identifier, string label, IEnumerable<VirtualKeyGesture> defaultGestures,
        InputActionGroupBase parentGroup, IEnumerable<string> accessPath = null, bool requireModifiers = true)
    {
        Identifier = identifier;
        _label = label;
        ParentGroup = parentGroup;
        _accessPath = accessPath ?? [];
        _requireModifiers = requireModifiers;
        BindCommand = new BindableRoutedCommand(label, identifier, parentGroup?.GetType() ?? typeof(InputAction));
        DefaultKeyboardGesture = defaultGestures?.FirstOrDefault(g => g is not null);
        _keyboardGesture = DefaultKeyboardGesture;
        UpdateInputGesture();
    }

    public virtual InputActionType Type => InputActionType.Command;

    public string Identifier { get; }

    private string _label;

    public string Label
    {
        get => _label;
        set => SetValue(ref _label, value, additionalPropertyNames: [nameof(AccessPath)]);
    }

    /// <summary>The menu path and the label, e.g. "Import > File".</summary>
    public string AccessPath => string.Join(" > ", _accessPath.Append(Label));

    public InputActionGroupBase ParentGroup { get; }

    public BindableRoutedCommand BindCommand { get; }

    public VirtualKeyGesture DefaultKeyboardGesture { get; private set; }

    /// <summary>
    /// Raised after each attempt to set <see cref="KeyboardGesture"/>: false when the gesture was
    /// refused (e.g. it lacks a required modifier).
    /// </summary>
    public event Action<bool> DidUpdateKeyGesture;

    public VirtualKeyGesture KeyboardGesture
    {
        get => _keyboardGesture;
        set
        {
            if (value == _keyboardGesture)
                return;

            if (!IsGestureAllowed(value))
            {
                DidUpdateKeyGesture?.Invoke(false);
                return;
            }

            var oldValue = _keyboardGesture;
            _keyboardGesture = value;
            UpdateInputGesture();
            OnKeyboardGestureChanged(oldValue, value);
            OnPropertyChanged();
            OnPropertyChanged(nameof(IsCustomized));
            DidUpdateKeyGesture?.Invoke(true);
            ParentGroup?.CheckConflict();
        }
    }

    public bool IsCustomized => KeyboardGesture != DefaultKeyboardGesture;

    public IReadOnlyList<InputAction> Conflicts => _conflicts;

    public bool HasConflicts => _conflicts.Count > 0;

    protected virtual bool RequireModifiers => _requireModifiers;

    /// <summary>The default gesture is always allowed; any other must pass the action's rule.</summary>
    public bool IsGestureAllowed(VirtualKeyGesture gesture) => gesture == DefaultKeyboardGesture || ValidateKeyGesture(gesture);

    protected virtual bool ValidateKeyGesture(VirtualKeyGesture virtualKeyGesture)
        => virtualKeyGesture is null || !RequireModifiers || virtualKeyGesture.Modifiers != ModifierKeys.None;

    protected virtual void OnKeyboardGestureChanged(VirtualKeyGesture oldValue, VirtualKeyGesture newValue)
    {
    }

    /// <summary>Whether an action with the same gesture counts as a conflict for this one.</summary>
    protected virtual bool OnIsConflict(InputAction other) => true;

    internal bool IsConflict(InputAction other) => OnIsConflict(other) && other.OnIsConflict(this);

    /// <summary>
    /// Whether <paramref name="other"/>, keeping its gesture, would conflict with this action if this one took
    /// <paramref name="gesture"/>, by the rule the group's conflict check applies.
    /// </summary>
    public bool WouldConflictWith(InputAction other, VirtualKeyGesture gesture) =>
        other != this && gesture is not null && other.KeyboardGesture == gesture
        && (ParentGroup is null || other.ParentGroup is null || ParentGroup.CanConflictWith(other.ParentGroup))
        && IsConflict(other);

    /// <summary>The key the action's mapping is stored under.</summary>
    public virtual IKeyMapping.Types.TargetIdentifier GetTargetIdentifier() => new IKeyMapping.Types.TargetIdentifier.MenuItem(Identifier);

    /// <summary>
    /// Replaces the default gesture; an action still on its default follows it.
    /// </summary>
    public void ChangeDefaultGesture(VirtualKeyGesture gesture)
    {
        var followDefault = !IsCustomized;
        DefaultKeyboardGesture = gesture;
        OnPropertyChanged(nameof(DefaultKeyboardGesture));
        if (followDefault)
            KeyboardGesture = gesture;
        OnPropertyChanged(nameof(IsCustomized));
    }

    internal void SetConflicts(IReadOnlyList<InputAction> conflicts)
    {
        var hadConflicts = HasConflicts;
        _conflicts = conflicts;
        if (hadConflicts || HasConflicts)
            OnPropertyChanged(nameof(HasConflicts));
    }

    private void UpdateInputGesture() => BindCommand.UpdateInputGesture(_keyboardGesture.ToKeyGesture());
}

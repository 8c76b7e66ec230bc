namespace Pro.UI.InputActions;

/// <summary>
/// What an <see cref="InputAction"/> triggers; the kinds the key mapping, automation and startup
/// counts tell apart.
/// </summary>
public enum InputActionType
{
    Command,
    Menu,
    Action,
    SecondaryAction,
    Group,
    GroupLabel,
    ClearGroup,
    ClearGroupGroup,
    Macro,
    Prop,
    Standard,
    Aliased,
    Cued,
    Repetitive,
    Uncategorized
}

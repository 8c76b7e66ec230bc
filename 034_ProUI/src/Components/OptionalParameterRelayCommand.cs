namespace Pro.UI.Components;

/// <summary>
/// Typed relay command whose callers may run it with no parameter (a menu item, a key binding):
/// a null parameter reaches the delegates as default(T) instead of leaving the command unavailable.
/// </summary>
public class OptionalParameterRelayCommand<T>(Action<T?> execute, Predicate<T?>? canExecute = null) : RelayCommand<T>(execute, canExecute)
{
    protected override bool IgnoresParameter => true;
}

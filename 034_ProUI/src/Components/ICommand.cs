using System.Windows.Input;

namespace Pro.UI.Components;

/// <summary>
/// Typed overloads sit beside the untyped ICommand members; the two parameter types may differ.
/// </summary>
public interface ICommand<in T, in V>: ICommand
{
    void Execute(T parameter);
    bool CanExecute(V parameter);
}

/// <summary>
/// The typed command whose execute and can-execute parameters are of one type.
/// </summary>
public interface ICommand<in T> : ICommand<T, T>
{
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.UI.Utility;

namespace Pro.UI.Commands;

/// <summary>
/// A collection of static extension methods for <see cref="CommandBindingCollection"/>.
/// </summary>
public static class CommandBindingCollectionExtensions
{
    /// <summary>
    /// Adds a new command binding to the <see cref="CommandBindingCollection"/> using the specified commands.
    /// </summary>
    public static void Add(this CommandBindingCollection collection, ICommand targetCommand, ICommand handlerCommand)
    {
        // A null target command is ignored rather than throwing, so optional commands can be wired
        // unconditionally.
        if (targetCommand == null) return;

        // With a null handler the binding still exists but reports it cannot execute, which
        // disables any control bound to the target.
        collection.Add(new CommandBinding(targetCommand, (s, e) => handlerCommand?.Execute(e.Parameter), (s, e) => e.CanExecute = handlerCommand?.CanExecute(e.Parameter) ?? false));
    }

    /// <summary>
    /// Adds a new command binding to the <see cref="CommandBindingCollection"/> using the specified command and action.
    /// </summary>
    public static void Add(this CommandBindingCollection collection, ICommand targetCommand, Action execute)
    {
        if (targetCommand == null) return;

        // No CanExecute handler is given, so WPF treats the command as always executable through
        // this binding.
        collection.Add(new CommandBinding(targetCommand, (s, e) => execute()));
    }

    /// <summary>
    /// Adds a new command binding to the <see cref="CommandBindingCollection"/> using the specified commands.
    /// </summary>
    public static void Add<T>(this CommandBindingCollection collection, ICommand targetCommand, Action<object, T> execute, Predicate<object> canExecute = null)
    {
        if (targetCommand == null) return;

        // Without a predicate, the command is enabled only when the parameter is a T; a null
        // parameter for a reference T therefore disables it.
        collection.Add(new CommandBinding(targetCommand, (s, e) => execute(e.Source, (T) e.Parameter), (s, e) => e.CanExecute = canExecute?.Invoke(e.Parameter) ?? e.Parameter is T));
    }

    /// <summary>
    /// Adds a new command binding to the <see cref="CommandBindingCollection"/> using the specified commands and predicates.
    /// </summary>
    public static void Add(this CommandBindingCollection collection, ICommand targetCommand, Action execute, Func<bool> canExecute)
    {
        if (targetCommand == null) return;

        collection.Add(new CommandBinding(targetCommand, (s, e) => execute(), (s, e) => e.CanExecute = canExecute()));
    }

    /// <summary>
    /// Adds a new command binding to the <see cref="CommandBindingCollection"/> using the specified commands and predicates.
    /// </summary>
    public static void Add(this CommandBindingCollection collection, ICommand targetCommand, Action execute, Func<bool> canExecute, Func<bool> continueRouting)
    {
        if (targetCommand == null) return;

        collection.Add(new CommandBinding(targetCommand, (s, e) => execute(), (s, e) =>
        {
            e.CanExecute = canExecute();
            // Setting ContinueRouting lets an outer element also see the command, for example when
            // this element wants to defer.
            e.ContinueRouting = continueRouting();
        }));
    }

    /// <summary>
    /// Adds a new command binding to the <see cref="CommandBindingCollection"/> using the specified command and action.
    /// </summary>
    public static void Add<T>(this CommandBindingCollection collection, ICommand targetCommand, Action<T> execute)
    {
        if (targetCommand == null) return;

        // The cast throws if the parameter is not a T, since no CanExecute check guards it here.
        collection.Add(new CommandBinding(targetCommand, (s, e) => execute?.Invoke((T) e.Parameter)));
    }

    /// <summary>
    /// Adds a new command binding to the <see cref="CommandBindingCollection"/> using the specified commands and predicates.
    /// </summary>
    public static void Add<T>(this CommandBindingCollection collection, ICommand targetCommand, Action<T> execute, Predicate<T> canExecute)
    {
        if (targetCommand == null) return;

        collection.Add(new CommandBinding(targetCommand, (s, e) => execute((T) e.Parameter), (s, e) => e.CanExecute = canExecute((T) e.Parameter)));
    }

    /// <summary>
    /// Adds a new command binding to the <see cref="CommandBindingCollection"/> using the specified commands and predicates.
    /// </summary>
    public static void Add<T>(this CommandBindingCollection collection, ICommand targetCommand, Action<T> execute, Func<bool> canExecute, Func<bool> continueRouting)
    {
        if (targetCommand == null) return;

        collection.Add(new CommandBinding(targetCommand, (s, e) => execute((T) e.Parameter), (s, e) =>
        {
            e.CanExecute = canExecute();
            e.ContinueRouting = continueRouting();
        }));
    }

    /// <summary>
    /// Removes a command binding from the <see cref="CommandBindingCollection"/> using the specified command.
    /// </summary>
    public static void Remove(this CommandBindingCollection collection, ICommand targetCommand)
    {
        if (targetCommand == null) return;

        // Only the first binding for the command is removed; further duplicates stay registered.
        var binding = collection.FirstOrDefaultOf<CommandBinding>(b => b.Command == targetCommand);
        collection.Remove(binding);
    }

    /// <summary>
    /// Adds a tunneling command to the specified <see cref="UIElement"/>.
    /// A tunneling command is a command that is triggered when a key is pressed in the UI element.
    /// </summary>
    public static void AddTunnelingCommand(this UIElement element, ICommand targetCommand, ICommand handlerCommand)
    {
        // Each call adds another PreviewKeyDown subscription, so calling this twice on one element
        // runs the key lookup twice per key press.
        element.PreviewKeyDown += OnPreviewKeyDown;
        element.CommandBindings.Add(targetCommand, handlerCommand);
    }

    /// <summary>
    /// Adds a tunneling command to the specified <see cref="UIElement"/>.
    /// A tunneling command is a command that is triggered when a key is pressed in the UI element.
    /// </summary>
    public static void AddTunnelingCommand(this UIElement element, ICommand targetCommand, Action execute)
    {
        element.PreviewKeyDown += OnPreviewKeyDown;
        element.CommandBindings.Add(targetCommand, execute);
    }

    /// <summary>
    /// Handles the <see cref="UIElement.PreviewKeyDown"/> event for the specified <see cref="UIElement"/>.
    /// This is used to invoke the command associated with the pressed key gesture.
    /// </summary>
    private static void OnPreviewKeyDown(object sender, KeyEventArgs e)
    {
        // The first routed command whose key gesture matches the key is invoked during the
        // tunneling phase, before children see the key; the key is marked handled only when that
        // invocation returns true.
        e.Handled = sender is UIElement element && element.CommandBindings.OfType<CommandBinding>().Select(c => c.Command).OfType<RoutedCommand>().FirstOrDefault(f => f.InputGestures.OfType<KeyGesture>().Any(k => k.Matches(null, e)))?.Invoke() == true;
    }
}

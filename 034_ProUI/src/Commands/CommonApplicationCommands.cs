using System;
using System.Windows.Input;
using Pro.UI.Components;
using Pro.UI.InputActions;

namespace Pro.UI.Commands;

/// <summary>
///     Defines a set of commands that are common to all user interfaces.
/// </summary>
public static class CommonApplicationCommands
{
    /// <summary>
    /// Guards against a second initialization, since the commands are meant to be swapped in
    /// exactly once.
    /// </summary>
    private static bool _initialized;
    /// <summary>
    /// Every command starts as one shared no-op, so bindings made before initialization do nothing
    /// instead of hitting null.
    /// </summary>
    static CommonApplicationCommands() =>
        NavigateUpCommand = NavigateDownCommand = SelectPreviousCommand = SelectNextCommand = CutCommand = PrintCommand = OpenCommand = SelectAllCommand = FindCommand = PasteAndMatchStyle = Duplicate = DeselectAll = Rename = SubmitCommand = UndoCommand = RedoCommand = Delete = Paste = Copy = ChangeOutputDestination = new RelayCommand(() => { });

    /// <summary>Selects the previous item of item list control.</summary>
    public static ICommand NavigateUpCommand { get; private set; }

    public static ICommand SelectPreviousCommand { get; private set; }

    ///<summary>Selects the next item of item list control.</summary>
    public static ICommand NavigateDownCommand { get; private set; }

    public static ICommand SelectNextCommand { get; private set; }

    /// <summary>Cut selected item.</summary>
    public static ICommand CutCommand { get; private set; }

    /// <summary>Print item document.</summary>
    public static ICommand PrintCommand { get; private set; }

    /// <summary>Open link.</summary>
    public static ICommand OpenCommand { get; private set; }

    /// <summary>Select all item lives within item layout control.</summary>
    public static ICommand SelectAllCommand { get; private set; }

    /// <summary>Find items lives within layout control.</summary>
    public static ICommand FindCommand { get; private set; }

    /// <summary>Paste formatted clipboard data and matches it to current style of UIElement.</summary>
    public static ICommand PasteAndMatchStyle { get; private set; }

    /// <summary>Duplicate selected item within items control.</summary>
    public static ICommand Duplicate { get; private set; }

    /// <summary>Deselect all item lives within items control.</summary>
    public static ICommand DeselectAll { get; private set; }

    /// <summary>Rename item.</summary>
    public static ICommand Rename { get; private set; }

    /// <summary>Submit entered text into control.</summary>
    public static ICommand SubmitCommand { get; private set; }

    /// <summary>Undo performed action on current item.</summary>
    public static ICommand UndoCommand { get; private set; }

    /// <summary>Redo performed action on current item.</summary>
    public static ICommand RedoCommand { get; private set; }

    /// <summary>Delete item.</summary>
    public static ICommand Delete { get; private set; }

    /// <summary>Paste formatted clipboard data into element.</summary>
    public static ICommand Paste { get; private set; }

    /// <summary>Copy selected items etc to clipboard.</summary>
    public static ICommand Copy { get; private set; }

    public static ICommand ChangeOutputDestination { get; private set; }

    /// <summary>
    /// Wraps a single gesture in a collection for APIs that take an InputGestureCollection.
    /// </summary>
    public static InputGestureCollection AsCollection(this InputGesture gesture) => [gesture];

    /// <summary>
    /// Must be called once with a non-null group; a null group or a repeat call throws
    /// InvalidOperationException. Bindings that captured a command before this call keep the no-op.
    /// </summary>
    public static void InitializeCommands(CommonInputActionGroup group)
    {
        if (_initialized || group == null)
            throw new InvalidOperationException();

        _initialized = true;
        NavigateUpCommand = group.NavigateUp.BindCommand;
        SelectPreviousCommand = group.SelectPreviousCommand.BindCommand;
        NavigateDownCommand = group.NavigateDown.BindCommand;
        SelectNextCommand = group.SelectNextCommand.BindCommand;
        CutCommand = group.Cut.BindCommand;
        PrintCommand = group.Print.BindCommand;
        OpenCommand = group.Open.BindCommand;
        SelectAllCommand = group.SelectAll.BindCommand;
        FindCommand = group.Find.BindCommand;
        PasteAndMatchStyle = group.PasteAndMatchStyle.BindCommand;
        Duplicate = group.Duplicate.BindCommand;
        DeselectAll = group.DeselectAll.BindCommand;
        Rename = group.Rename.BindCommand;
        SubmitCommand = group.Submit.BindCommand;
        UndoCommand = group.Undo.BindCommand;
        RedoCommand = group.Redo.BindCommand;
        Delete = group.Delete.BindCommand;
        Paste = group.Paste.BindCommand;
        Copy = group.Copy.BindCommand;
        ChangeOutputDestination = group.ChangeOutputDestination.BindCommand;
    }
}

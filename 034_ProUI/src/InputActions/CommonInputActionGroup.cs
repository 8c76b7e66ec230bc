/*
 * Builds the shared actions once in the constructor and keeps each one in a read-only property.
 * Most are labelled from a localization key and get one default keyboard gesture. Find and Rename
 * have a label but no gesture. The last seven are keyed by their property name and get an empty
 * label and no gesture.
 */
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Localization;

namespace Pro.UI.InputActions;

/// <summary>
/// The actions every view shares (clipboard, undo, selection, navigation, ...). Menus list these
/// same actions (the Edit menu inserts them), and <c>CommonApplicationCommands</c> exposes their
/// commands.
/// </summary>
public class CommonInputActionGroup : InputActionGroupBase
{
    public InputAction Undo { get; }
    public InputAction Redo { get; }
    public InputAction Cut { get; }
    public InputAction Copy { get; }
    public InputAction Paste { get; }
    public InputAction PasteAndMatchStyle { get; }
    public InputAction Duplicate { get; }
    public InputAction Delete { get; }
    public InputAction SelectAll { get; }
    public InputAction DeselectAll { get; }
    public InputAction Find { get; }
    public InputAction Rename { get; }
    public InputAction Print { get; }
    public InputAction Open { get; }
    public InputAction Submit { get; }
    public InputAction NavigateUp { get; }
    public InputAction NavigateDown { get; }
    public InputAction SelectPreviousCommand { get; }
    public InputAction SelectNextCommand { get; }
    public InputAction ChangeOutputDestination { get; }

    public CommonInputActionGroup(string label, InputActionGroupCollectionBase parent) : base(label, parent)
    {
        // Each Add resolves the key's text through LocalizedStrings during construction, so every
        // label holds whatever text was returned at that moment.
        Undo = Add("MAIN_MENU_EDIT_UNDO_title", Gesture(VirtualKey.Z, ModifierKeys.Control));
        Redo = Add("MAIN_MENU_EDIT_REDO_title", Gesture(VirtualKey.Y, ModifierKeys.Control));
        Cut = Add("GLOBAL_CUT_ACTION", Gesture(VirtualKey.X, ModifierKeys.Control));
        Copy = Add("GLOBAL_COPY_ACTION", Gesture(VirtualKey.C, ModifierKeys.Control));
        Paste = Add("GLOBAL_PASTE_ACTION", Gesture(VirtualKey.V, ModifierKeys.Control));
        // Shares V with Paste, and only Shift tells them apart, just as Shift separates SelectAll
        // from DeselectAll on A.
        PasteAndMatchStyle = Add("GLOBAL_PASTE_AND_MATCH_STYLE_ACTION", Gesture(VirtualKey.V, ModifierKeys.Control | ModifierKeys.Shift));
        Duplicate = Add("MAIN_MENU_EDIT_DUPLICATE_title", Gesture(VirtualKey.D, ModifierKeys.Control));
        // ModifierKeys.None binds the bare Delete key.
        Delete = Add("GLOBAL_DELETE_title", Gesture(VirtualKey.Delete, ModifierKeys.None));
        SelectAll = Add("MAIN_MENU_EDIT_SELECT_ALL_title", Gesture(VirtualKey.A, ModifierKeys.Control));
        DeselectAll = Add("MAIN_MENU_EDIT_DESELECT_ALL_title", Gesture(VirtualKey.A, ModifierKeys.Control | ModifierKeys.Shift));
        Find = Add("MAIN_MENU_EDIT_SEARCH_title");
        Rename = Add("GLOBAL_RENAME_MENU_ITEM_title");
        Print = Add("MAIN_MENU_FILE_PRINT_title", Gesture(VirtualKey.P, ModifierKeys.Control));
        // These call the base Add directly, with the property name as key and an empty string as
        // label.
        Open = Add(nameof(Open), string.Empty);
        Submit = Add(nameof(Submit), string.Empty);
        NavigateUp = Add(nameof(NavigateUp), string.Empty);
        NavigateDown = Add(nameof(NavigateDown), string.Empty);
        SelectPreviousCommand = Add(nameof(SelectPreviousCommand), string.Empty);
        SelectNextCommand = Add(nameof(SelectNextCommand), string.Empty);
        ChangeOutputDestination = Add(nameof(ChangeOutputDestination), string.Empty);
    }

    /// <summary>An action identified by its localization key, labelled with its text.</summary>
    private InputAction Add(string key, IEnumerable<VirtualKeyGesture> defaultGestures = null)
        => Add(key, LocalizedStrings.Get(key), defaultGestures);

    /// <summary>
    /// Wraps the single gesture as a sequence, the form the Add overloads take for default
    /// gestures.
    /// </summary>
    private static IEnumerable<VirtualKeyGesture> Gesture(VirtualKey key, ModifierKeys modifiers)
        => VirtualKeyGesture.CreateKeyGesture(key, modifiers).ToEnumerable();
}

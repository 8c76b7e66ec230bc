/*
 * Builds the Edit menu's key-mappable actions. Most are the parent's CommonInputActions instances,
 * while the copy text style, paste text style and key mappings actions are created here with
 * localized labels and default gestures.
 */
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.Nullability;
using Pro.Localization;
using Pro.UI.InputActions;

namespace ProPresenter.DO.InputActionMap;

public class EditMenuGroup : InputActionGroupBase
{
    public InputAction Undo { get; }

    public InputAction Redo { get; }

    public InputAction Cut { get; }

    public InputAction Copy { get; }

    public InputAction CopyTextStyle { get; }

    public InputAction Paste { get; }

    public InputAction PasteMatchTextStyle { get; }

    public InputAction PasteTextStyle { get; }

    public InputAction Duplicate { get; }

    public InputAction Delete { get; }

    public InputAction SelectAll { get; }

    public InputAction DeselectAll { get; }

    public InputAction Search { get; }

    public InputAction KeyMapping { get; }

    public EditMenuGroup(string label, InputActionGroupCollectionBase parent)
        : base(label, parent)
    {
        // The as cast yields null when parent is not InputActions, and ThrowWhenNull is applied to
        // that result before CommonInputActions is read.
        var parentInputActions = parent as InputActions;
        parentInputActions.ThrowWhenNull("parentInputActions");
        var commonInput = parentInputActions.CommonInputActions;

        // Each shared action is appended with Insert(Count, ...), so the group's list follows the
        // order of these statements.
        Undo = commonInput.Undo;
        Insert(Count, Undo);
        Redo = commonInput.Redo;
        Insert(Count, Redo);
        Cut = commonInput.Cut;
        Insert(Count, Cut);
        Copy = commonInput.Copy;
        Insert(Count, Copy);
        // Created here rather than shared. Its default is Alt+Shift+C, and the localized global
        // copy action string is passed as an extra argument.
        CopyTextStyle = Add("MAIN_MENU_EDIT_COPY_COPY_TEXT_STYLE_title", LocalizedStrings.Get("MAIN_MENU_EDIT_COPY_COPY_TEXT_STYLE_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.C, ModifierKeys.Alt | ModifierKeys.Shift).ToEnumerable(), LocalizedStrings.Get("GLOBAL_COPY_ACTION").ToEnumerable());
        Paste = commonInput.Paste;
        Insert(Count, Paste);
        PasteMatchTextStyle = commonInput.PasteAndMatchStyle;
        Insert(Count, PasteMatchTextStyle);
        // The paste counterpart of CopyTextStyle, with Alt+Shift+V as its default.
        PasteTextStyle = Add("MAIN_MENU_EDIT_PASTE_PASTE_TEXT_STYLE_title", LocalizedStrings.Get("MAIN_MENU_EDIT_PASTE_PASTE_TEXT_STYLE_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.V, ModifierKeys.Alt | ModifierKeys.Shift).ToEnumerable(), LocalizedStrings.Get("GLOBAL_PASTE_ACTION").ToEnumerable());
        Duplicate = commonInput.Duplicate;
        Insert(Count, Duplicate);
        Delete = commonInput.Delete;
        Insert(Count, Delete);
        SelectAll = commonInput.SelectAll;
        Insert(Count, SelectAll);
        DeselectAll = commonInput.DeselectAll;
        Insert(Count, DeselectAll);
        Search = commonInput.Find;
        Insert(Count, Search);
        // Defaults to Alt+K. Unlike the two style actions, it gets no extra localized string.
        KeyMapping = Add("MAIN_MENU_APPLICATION_KEY_MAPPINGS_title", LocalizedStrings.Get("MAIN_MENU_APPLICATION_KEY_MAPPINGS_title"), VirtualKeyGesture.CreateKeyGesture(VirtualKey.K, ModifierKeys.Alt).ToEnumerable());
    }
}

/*
 * Names where an insert request came from; None marks a request with none of these sources.
 */
namespace ProPresenter.UI.ViewModels.Editor;

public enum InsertEditorObjectSourceType
{
    EditorToolbar,
    EditorMainMenu,
    EditorHotkey,
    EditorCopyPaste,
    None
}

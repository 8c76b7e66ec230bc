using Pro.Localization;

namespace Pro.DO.Reversibility
{
  /// <summary>
  /// Each name is localized from the key in its attribute; MoveToken, InsertToken and RemoveToken
  /// share the same key and so show the same text.
  /// </summary>
  public enum UndoActionTypes
  {
    /// <summary>
    /// UNDO_DOCUMENT_PRESENTATION_GROUP_SET_plural
    /// </summary>
    [LocalizedString("UNDO_DOCUMENT_PRESENTATION_GROUP_SET_plural")]
    AssignLabel = 0,
    /// <summary>
    /// UNDO_DOCUMENT_CUE_LABEL_SET_TITLE
    /// </summary>
    [LocalizedString("UNDO_DOCUMENT_CUE_LABEL_SET_TITLE")]
    AssignSlideLabel,

    /// <summary>
    /// UNDO_GROUP_SET_COLOR
    /// </summary>
    [LocalizedString("UNDO_GROUP_SET_COLOR")]
    AssignGroupLabelColor,

    /// <summary>
    /// UNDO_DOCUMENT_CUE_SET_HOTKEY
    /// </summary>
    [LocalizedString("UNDO_DOCUMENT_CUE_SET_HOTKEY")]
    AssignHotkey,

    /// <summary>
    /// UNDO_DOCUMENT_CUE_ACTION_ADD
    /// </summary>
    [LocalizedString("UNDO_DOCUMENT_CUE_ACTION_ADD")]
    AddAction,

    /// <summary>
    /// UNDO_DOCUMENT_CUE_ACTION_REMOVE
    /// </summary>
    [LocalizedString("UNDO_DOCUMENT_CUE_ACTION_REMOVE")]
    RemoveAction,

    /// <summary>
    /// UNDO_DOCUMENT_CUE_SET_ENABLED
    /// </summary>
    [LocalizedString("UNDO_DOCUMENT_CUE_SET_ENABLED")]
    CueEnabled,

    /// <summary>
    /// UNDO_GLOBAL_TEXT
    /// </summary>
    [LocalizedString("UNDO_GLOBAL_TEXT")]
    MoveToken,

    /// <summary>
    /// UNDO_GLOBAL_TEXT
    /// </summary>
    [LocalizedString("UNDO_GLOBAL_TEXT")]
    InsertToken,

    /// <summary>
    /// UNDO_GLOBAL_TEXT
    /// </summary>
    [LocalizedString("UNDO_GLOBAL_TEXT")]
    RemoveToken,

    /// <summary>
    /// UNDO_MACRO_SET_NAME
    /// </summary>
    [LocalizedString("UNDO_MACRO_SET_NAME")]
    MacroName,

    /// <summary>
    /// UNDO_MACRO_SET_COLOR
    /// </summary>
    [LocalizedString("UNDO_MACRO_SET_COLOR")]
    MacroColor,

    /// <summary>
    /// UNDO_DOCUMENT_CUE_SET_NAME
    /// </summary>
    [LocalizedString("UNDO_DOCUMENT_CUE_SET_NAME")]
    CueName,

    /// <summary>
    /// UNDO_LABEL_MASTER
    /// </summary>
    [LocalizedString("UNDO_LABEL_MASTER")]
    MasterLabel,

    /// <summary>
    /// UNDO_LABEL_TEXT
    /// </summary>
    [LocalizedString("UNDO_LABEL_TEXT")]
    LabelText,

    /// <summary>
    /// UNDO_LABEL_COLOR
    /// </summary>
    [LocalizedString("UNDO_LABEL_COLOR")]
    LabelColor,

    /// <summary>
    /// UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_MEDIA
    /// </summary>
    [LocalizedString("UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_MEDIA")]
    RecordingTakes,
  }
}

/*
 * Declares the delegates a text inspector uses to apply paragraph and run settings. Each delegate
 * takes an undo action type and an auto-finalize flag. The file also declares enums for the
 * selection scope and the inspector kind.
 */
using System;
using Pro.Text;
using Pro.Text.Reversibility;

namespace ProPresenter.UI.SlideEditor.Inspectors;

public delegate void ApplyParagraphSettingsDelegate(Action<ParagraphSettings, RunSettings, RangeSelectionType> callback, UndoActionTypes undoActionType, bool autoFinalize);
public delegate void ApplyRunSettingsDelegate(Action<RunSettings, RangeSelectionType, TextDocument> callback, UndoActionTypes undoActionType, bool autoFinalize);

/// <summary>
/// The scope a settings callback receives tells it how much of the text the change covers, from the
/// whole document (0) to a single object.
/// </summary>
public enum RangeSelectionType
{
	Document = 0,
	Range,
	NextUp,
	Interior,
	Object
}

public enum TextInspectorType
{
	Element,
	SlideNotes
}

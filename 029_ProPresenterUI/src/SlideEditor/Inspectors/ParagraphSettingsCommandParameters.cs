/*
 * Couples an action that edits paragraph and run settings for a selection kind with the undo
 * action type and auto-finalize flag given to TextSettingsCommandParameters.
 */
using System;
using Pro.Text;
using Pro.Text.Reversibility;

namespace ProPresenter.UI.SlideEditor.Inspectors
{
    public class ParagraphSettingsCommandParameters(
        Action<ParagraphSettings, RunSettings, RangeSelectionType> settingsAction, UndoActionTypes undoActionType, bool autoFinalize)
        : TextSettingsCommandParameters<Action<ParagraphSettings, RunSettings, RangeSelectionType>, UndoActionTypes>(
            settingsAction, undoActionType, autoFinalize)
    {
    }
}

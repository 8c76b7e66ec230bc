/*
 * Holds an action that edits run settings, given the selection kind and the text document, with
 * its undo action type and auto-finalize flag.
 */
using System;
using Pro.Text;
using Pro.Text.Reversibility;

namespace ProPresenter.UI.SlideEditor.Inspectors
{
    public class RunSettingsCommandParameters(
        Action<RunSettings, RangeSelectionType, TextDocument> settingsAction, UndoActionTypes undoActionType, bool autoFinalize)
        : TextSettingsCommandParameters<Action<RunSettings, RangeSelectionType, TextDocument>, UndoActionTypes>(
            settingsAction, undoActionType, autoFinalize)
    {
    }
}

/*
 * Bundles an action that edits whole-document text settings with an undo action type and an
 * auto-finalize flag, passing all three unchanged to TextSettingsCommandParameters.
 */
using System;
using Pro.Text;
using Pro.Text.Reversibility;

namespace ProPresenter.UI.SlideEditor.Inspectors
{
    public class DocumentSettingsCommandParameters(
        Action<TextDocumentSettings, RangeSelectionType> settingsAction, UndoActionTypes undoActionType, bool autoFinalize)
        : TextSettingsCommandParameters<Action<TextDocumentSettings, RangeSelectionType>, UndoActionTypes>(
            settingsAction, undoActionType, autoFinalize)
    {
    }
}

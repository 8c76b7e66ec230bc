/*
 * Pairs an action that edits a line fill mask for a selection kind with the undo action type and
 * auto-finalize flag, forwarded unchanged to TextSettingsCommandParameters.
 */
using System;
using DO = ProPresenter.DO;

namespace ProPresenter.UI.SlideEditor.Inspectors
{
    public class LineFillMaskCommandParameters(
        Action<DO.Slide.Custom.Elements.LineFillMask, RangeSelectionType> settingsAction, DO.UndoActionTypes undoActionType, bool autoFinalize)
        : TextSettingsCommandParameters<Action<DO.Slide.Custom.Elements.LineFillMask, RangeSelectionType>, DO.UndoActionTypes>(
            settingsAction, undoActionType, autoFinalize)
    {
    }
}

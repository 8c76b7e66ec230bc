/*
 * Flags for the Remove, Done and Cancel buttons of a dialog in the GoToNext view, each with a
 * localized caption; REMOVE | DONE is 3.
 */
using System;
using Pro.Localization;

namespace ProPresenter.UI.PresentationView.GoToNext;

/// <summary>
/// Enum box happy mapper
/// </summary>
[Flags]
public enum GTNTDialogButtons
{
    [LocalizedString("GLOBAL_REMOVE_title")]
    REMOVE = 1,
    [LocalizedString("GLOBAL_DONE")]
    DONE = 1 << 1,
    [LocalizedString("GLOBAL_CANCEL_BUTTON_title")]
    CANCEL = 1 << 2
}

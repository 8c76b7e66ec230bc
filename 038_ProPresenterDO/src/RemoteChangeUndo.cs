using System;
using Pro.Common.Logging;
using Pro.Localization;
using Pro.UI.DialogService;

namespace ProPresenter.DO;

public static class RemoteChangeUndo
{
    /// <summary>
    /// Creates an alert to show the user that at remote change invalidated their undo stack
    /// </summary>
    /// <param name="displayNameKey">Localized string.</param>
    public static Action Explain(string displayNameKey)
    {
        // The key is looked up only when the returned action runs, so the text follows the
        // language current at that moment.
        return Explain(() => LocalizedStrings.Get(displayNameKey));
    }

    public static Action Explain(Func<string> displayName)
    {
        // Nothing is shown until the caller invokes the returned action. displayName is evaluated
        // again on each invocation.
        return () => MessageDialogService.ShowAlert(LocalizedStrings.Get("UNDO_ACTIONS_CLEARED_message"),
                                                    LocalizedStrings.Get("UNDO_ACTIONS_CLEARED_info", displayName()));
    }
}

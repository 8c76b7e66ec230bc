#nullable enable
using Pro.Localization.Services;
using Pro.UI.DialogService;
namespace ProPresenter.ViewModels.ProIntelligence;

// ProIntelligence "Automatic Approval", split for the UI into two independent
// entry points — the mirror image of the server's model. LiveControls auto-runs
// live-control tools (open/close results, messages, panels); PermanentChanges
// auto-applies permanent library changes. Enabling Automatic Approval turns both
// on; LiveControls can then be switched off while changes stay automatic.
public sealed record AutomaticApprovalFlags(bool? LiveControls = null, bool? PermanentChanges = null);

// The "Always ask before…" preference for one patch target, derived from its two
// backing flags. Automatic Approval turns both on, which reads as Auto; a manual
// setting — including LiveControls on while PermanentChanges is off — reads as
// ask (IsAuto false), so each target is an independent toggle like the other
// Always-ask controls. Unset counts as manual.
public readonly record struct AutomaticApproval(bool IsAuto)
{
    /// <summary>
    /// Auto only when both flags are exactly true; a null record, either flag null, or a mixed pair
    /// all read as ask.
    /// </summary>
    public static AutomaticApproval Read(AutomaticApprovalFlags? value) =>
        new AutomaticApproval(value?.LiveControls == true && value.PermanentChanges == true);

    /// <summary>
    /// Static so callers holding a bare bool get the same localization key as TitleKey.
    /// </summary>
    public static string TitleKeyFor(bool isAuto) => isAuto
        ? "PROINTELLIGENCE_APPROVAL_AUTO_title"
        : "PROINTELLIGENCE_APPROVAL_ALWAYS_ASK_title";

    public string TitleKey => TitleKeyFor(IsAuto);

    /// <summary>
    /// Both flags always equal IsAuto, so a mixed state read in (LiveControls on, PermanentChanges
    /// off) comes back out as both off.
    /// </summary>
    public bool LiveControls => IsAuto;

    public bool PermanentChanges => IsAuto;

    // Any transition INTO Auto is gated behind a confirmation. Staying in Auto
    // is not confirmed again.
    public bool ConfirmChange(AutomaticApproval previous, IMessageDialogService dialogs, ILocalization localization)
        => !IsAuto || previous.IsAuto
            || Confirm(dialogs, localization,
                "PROINTELLIGENCE_APPROVAL_AUTO_title",
                "PROINTELLIGENCE_APPROVAL_AUTO_confirm",
                "PROINTELLIGENCE_APPROVAL_AUTO_button");

    // The shared "confirm before a setting that takes effect silently" dialog —
    // an action button with an explicit Cancel. Returns whether the user chose
    // the action. The message parameters go to Localization.Get as args.
    public static bool Confirm(IMessageDialogService dialogs, ILocalization localization,
        string title, string message, string action, params object[] args)
    {
        // Stays false unless the action button's callback sets it, so Cancel or any other
        // dismissal reads as declined.
        bool confirmed = false;
        dialogs.ShowDialog(
            localization.Get(title),
            localization.Get(message, args),
            [
                new ButtonDescriptor(localization.Get(action), false, false,
                    () => confirmed = true, null, true),
                new ButtonDescriptor(localization.Get("PROINTELLIGENCE_CANCEL_BUTTON_title"),
                    true, true, null, null, true),
            ],
            DialogIcon.Default);
        // Only the action button writes true; the Cancel button has no callback.
        return confirmed;
    }
}

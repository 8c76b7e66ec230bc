using ProPresenter.DO.Cues;
using ProPresenter.UI.APlay;
using ProPresenter.UI.ViewModels.APlay;
using Pro.Localization.Services;
using Pro.UI.DialogService;

namespace ProPresenter.ViewModels.APlay;

/// <summary>
/// Gates a media trigger that needs a running APlay stream: when the stream is covered - login
/// required, not running, or not responding - the app offers a recovery instead of triggering
/// blind, and the trigger is refused. The common case - no stream cover - triggers at once.
/// </summary>
public sealed class APlayTriggerAlert
{
    private readonly IAPlayStreamCoverVMFactory _coverFactory;
    private readonly IMessageDialogService _dialogService;
    private readonly ILocalization _localization;

    public APlayTriggerAlert(IAPlayStreamCoverVMFactory coverFactory, IMessageDialogService dialogService,
        ILocalization localization)
    {
        _coverFactory = coverFactory;
        _dialogService = dialogService;
        _localization = localization;
    }

    /// <returns>
    /// <see langword="true"/> when a stream cover refused the trigger; <see langword="false"/> when
    /// the stream needs no attention and the trigger should proceed.
    /// </returns>
    public bool Refuses(MediaCue cue)
    {
        // The factory may return null, and using with a null value skips disposal. Either way the
        // signal subscription is released when the method returns.
        using var vm = _coverFactory.Create(cue);
        // A null or uncovered view model lets the trigger go ahead.
        if (vm is not { IsCovered: true })
        {
            return false;
        }

        // Present the cover's own behaviour as-is - title, detail and actions - with a cancel beside it.
        _dialogService.ShowDialog(null, vm.Title, vm.Detail,
            vm.Actions.Select(a => new ButtonDescriptor(a.Title, a.IsPrimary, false, () => a.Command.Execute(null)))
              .Concat(new[] { new ButtonDescriptor(_localization.Get("GLOBAL_CANCEL_BUTTON_title"), false, true) })
              .ToList(), APlayDialogs.Alert);

        // Returns true even if the chosen action fixes the stream, so the user has to trigger
        // again.
        return true;
    }
}

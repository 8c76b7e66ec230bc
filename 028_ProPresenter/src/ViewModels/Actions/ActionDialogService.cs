using System;
using System.Collections.Generic;
using System.Windows;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO.Communication;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Settings;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Settings.Pages;

namespace ProPresenter.ViewModels.Actions;

/// <summary>
/// Opens the action editing popover (one shared <see cref="ActionDialogVM"/>) and gives the action
/// dialogs the communication devices and live video inputs; setting up an input opens the inputs
/// settings page.
/// </summary>
public class ActionDialogService : IActionDialogService
{
    // Taken when first used: the dialog's content provider hands this service to the dialogs.
    private readonly Func<ActionDialogVM> _getActionDialogVM;
    private readonly ICommunicationDeviceProvider _deviceProvider;
    private readonly IOutputService _outputService;

    public ActionDialogService(Func<ActionDialogVM> getActionDialogVM, ICommunicationDeviceProvider deviceProvider, IOutputService outputService)
    {
        _getActionDialogVM = getActionDialogVM;
        _deviceProvider = deviceProvider;
        _outputService = outputService;
    }

    /// <summary>Raised to show a settings page.</summary>
    public event Action<SettingsPage>? ShowSettingsPage;

    public IEnumerable<IDevice> Devices => _deviceProvider.Devices;

    public IEnumerable<LiveVideoInput> AvailableInputs => _outputService.OutputRepository.AvailableLiveVideoInputs;

    public void OpenSetup(LiveVideoInput input) => ShowSettingsPage?.Invoke(SettingsPage.Input);

    public void UpdateDialogPlacementTarget(FrameworkElement placement) => _getActionDialogVM().UpdatePlacementTarget(placement);

    public void ShowEditActionDialog(ActionDialogParameter parameter) => ShowEditActionDialog(parameter, null);

    /// <summary>The request lifetime is disposed when the dialog closes, or at once when none is shown.</summary>
    public void ShowEditActionDialog(ActionDialogParameter parameter, IDisposable? requestLifetime)
        => _getActionDialogVM().ShowActionDialog(parameter.PlacementTarget, parameter.Action, parameter.Repository, parameter.OtherRepositories,
            parameter.Placement, parameter.HorizontalAlignment, parameter.VerticalAlignment, requestLifetime);
}
